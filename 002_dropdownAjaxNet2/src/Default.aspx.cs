/*
 * Fills cascading province, city and district dropdowns, where each list holds the child areas of
 * the item chosen in the list above it. On first load the province list is bound to the children
 * of parent code "000000". Picking a province rebinds the cities, and picking a city rebinds the
 * districts. Every bind clears the list, fetches children through the area controller from
 * Factory, and puts a placeholder item first.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;

namespace dropdown_Ajax_Net2
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps postbacks from resetting the user's
            // selections before the change handlers read them.
            if (!IsPostBack)
            {
                BindList();
            }
        }

        protected void dpProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The city list is rebound to the new province, and the district list stays empty until
            // a city is chosen.
            BindDropDownList(dpCity, dpProvince.SelectedValue);
            dpArea.Items.Clear();
        }

        protected void dpCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindDropDownList(dpArea, dpCity.SelectedValue);
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindList()
        {
            BindDropDownList(dpProvince, "000000");
        }
        /// <summary>
        /// 绑定下拉菜单
        /// </summary>
        /// <param name="dp">dpwebcontrol</param>
        /// <param name="filterID">过滤的父节点</param>
        private void BindDropDownList(DropDownList dp, string filterID)
        {
            if (dp == null)
            {
                return;
            }
            dp.Items.Clear();
            List<Area> list = GetAreaListByparentID(filterID);
            
            // The placeholder's Area_ID is empty, so choosing it passes "" as the parent ID for
            // the next list.
            list.Insert(0, new Area("", "请选择", 0, 1, filterID));
            dp.DataSource = list;
            // These strings must match property names on Area, because DataBind looks them up at
            // bind time.
            dp.DataTextField = "Area_Name";
            dp.DataValueField = "Area_ID";
            dp.DataBind();
        }
        /// <summary>
        /// 根据父获取节点信息
        /// </summary>
        public List<Area> GetAreaListByparentID(string parentId)
        {
            return Factory.GetAreaController().GetAreaListFindByParentID(parentId);
        }
    }
}

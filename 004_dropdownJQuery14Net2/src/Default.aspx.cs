/*
 * Fills the province dropdown on the first page load with the areas whose parent id is "000000". A
 * placeholder entry is placed ahead of them.
 */
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;
using System;
using System.Collections.Generic;

namespace dropdown_JQuery14_Net2 {
    public partial class _Default : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            // On postbacks the list is not rebound, so items restored from view state and the
            // user's selection are kept.
            if (!IsPostBack) {
                BindList();
            }
        }

        private void BindList() {
            BindDropDownList(dpProvince, "000000");
        }

        private void BindDropDownList(System.Web.UI.WebControls.DropDownList dp, string filterID) {
            if (dp == null)
                return;
            dp.Items.Clear();
            List<Area> list = GetAreaListByparentID(filterID);
            // The placeholder has an empty value, so a postback with it selected sends an empty
            // Area_ID.
            list.Insert(0, new Area("", "请选择", 0, 1, filterID));
            dp.DataSource = list;
            dp.DataTextField = "Area_Name";
            dp.DataValueField = "Area_ID";
            dp.DataBind();
        }

        public List<Area> GetAreaListByparentID(string parentId) {
            return Factory.GetAreaController().GetAreaListFindByParentID(parentId);
        }
    }
}

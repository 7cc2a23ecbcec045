using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;

namespace dropdown_ExtJS32_Net2
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if(!IsPostBack)
                BindList();
            // Each list's onchange passes its own client ID and the panel to fill. A province
            // change refills panelArea and empties dropArea2, and an area change refills panelArea2.
            dropProvince.Attributes.Add("onchange", "GetAreas('" + dropProvince.ClientID + "','" + panelArea.ClientID + "','Ajax/GetAreaXml.ashx');Ext.getDom('" + dropArea2.ClientID + "').options.length = 0;");            
            dropArea.Attributes.Add("onchange", "GetAreas('" + dropArea.ClientID + "','" + panelArea2.ClientID + "','Ajax/GetAreaXml.ashx');");
        }

        private void BindList()
        {            
            BindDropDownList(dropProvince, "000000");            
        }

        private void BindDropDownList(DropDownList dp, string filterID)
        {
            // A missing control is skipped rather than bound.
            if (dp == null) return;
            dp.Items.Clear();
            List<Renreza.Framework.Model.Area> list = GetAreaListByparentID(filterID);
            // The prompt item is inserted after the lookup so it is always first. Its ID is
            // empty, so choosing it asks for no child regions.
            list.Insert(0, new Renreza.Framework.Model.Area("", "请选择", 0,1 ,filterID));
            dp.DataSource = list;
            dp.DataTextField = "Area_Name";
            dp.DataValueField = "Area_ID";
            dp.DataBind();
        }

        public List<Area> GetAreaListByparentID(string parentId)
        {
            return Factory.GetAreaController().GetAreaListFindByParentID(parentId);
        }
    }
}

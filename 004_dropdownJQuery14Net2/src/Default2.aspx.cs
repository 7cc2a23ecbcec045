/*
 * Provides the same dropdown binding helper as the province page. Its BindList has an empty body,
 * so the first load binds no list from the server.
 */
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;
using System;
using System.Collections.Generic;

namespace dropdown_JQuery14_Net2 {
    public partial class Default2 : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                BindList();
            }
        }

        /// <summary>
        /// Empty body, so Page_Load binds nothing even on the first request.
        /// </summary>
        private void BindList() {
        }

        private void BindDropDownList(System.Web.UI.WebControls.DropDownList dp, string filterID) {
            if (dp == null)
                return;
            dp.Items.Clear();
            // Items come from the area controller's children of filterID, and the placeholder is
            // inserted at index 0 before binding.
            List<Area> list = GetAreaListByparentID(filterID);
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

namespace dropdown_JQuery14_Net2 {
    public partial class _Default {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.DropDownList dpProvince;
        protected global::System.Web.UI.WebControls.DropDownList dpCity;
        protected global::System.Web.UI.WebControls.DropDownList dpArea;
    }
}

namespace dropdown_JQuery14_Net2 {
    public partial class Default2 {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.DropDownList ddl1;
        protected global::System.Web.UI.WebControls.DropDownList ddl2;
        protected global::System.Web.UI.WebControls.DropDownList ddl3;
    }
}

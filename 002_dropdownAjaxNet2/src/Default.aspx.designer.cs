namespace dropdown_Ajax_Net2
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm frmmain;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.DropDownList dpProvince;

        protected global::System.Web.UI.WebControls.DropDownList dpCity;

        protected global::System.Web.UI.WebControls.DropDownList dpArea;

        protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    }
}

namespace dropdown_ExtJS32_Net2
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.DropDownList dropProvince;

        protected global::System.Web.UI.WebControls.Panel panelArea;

        protected global::System.Web.UI.WebControls.DropDownList dropArea;

        protected global::System.Web.UI.WebControls.Panel panelArea2;

        protected global::System.Web.UI.WebControls.DropDownList dropArea2;
    }
}

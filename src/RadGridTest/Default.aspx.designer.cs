namespace RadGridTest
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl MainDiv;

        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::Telerik.Web.UI.RadCalendar RadCalendar1;
    }
}

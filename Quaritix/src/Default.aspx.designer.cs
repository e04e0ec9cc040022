namespace Quaritix
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop ucTop;
        protected global::System.Web.UI.ScriptManager sc;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRightContent;
        protected global::System.Web.UI.HtmlControls.HtmlTable Table1;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Quaritix.UserControl.UCArticles UCArticles1;
        protected global::Quaritix.UserControl.UCFooter Footer1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

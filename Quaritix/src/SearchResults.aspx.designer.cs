namespace Quaritix
{
    public partial class SearchResults
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Quaritix.UserControl.UCTop ucTop;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRightContent;

        protected global::System.Web.UI.WebControls.Label lblAranan;

        protected global::System.Web.UI.WebControls.Repeater rptResults;

        protected global::System.Web.UI.WebControls.Repeater rptPages;

        protected global::Quaritix.UserControl.UCFooter Footer1;

        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

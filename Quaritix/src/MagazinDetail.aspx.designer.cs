namespace Quaritix
{
    public partial class MagazinDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager sm;

        protected global::Quaritix.UserControl.UCTop ucTop;

        protected global::System.Web.UI.WebControls.Literal ltrMenu;

        protected global::System.Web.UI.WebControls.Literal ltrTitle;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Quaritix.UserControl.UCFooter Footer1;

        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

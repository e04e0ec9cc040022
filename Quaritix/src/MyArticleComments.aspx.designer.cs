namespace Quaritix
{
    public partial class MyArticleComments
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop UCTop1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divLeftMenu;
        protected global::Quaritix.UserControl.UCProfileMenu ProfileMenu1;
        protected global::System.Web.UI.WebControls.Repeater rptNew;
        protected global::Quaritix.UserControl.UCFooter UCFooter1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

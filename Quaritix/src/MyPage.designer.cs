namespace Quaritix
{
    public partial class MyPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Quaritix.UserControl.UCTop ucTop;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divLeftMenu;

        protected global::Quaritix.UserControl.UCProfileMenu ProfileMenu1;

        protected global::System.Web.UI.WebControls.LinkButton lnkFriendAddCount;

        protected global::System.Web.UI.WebControls.LinkButton lnkNewMessage;

        protected global::Quaritix.UserControl.UCFooter Footer1;

        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

namespace Quaritix.UserControl
{
    public partial class UCTop
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl rnt1;
        protected global::System.Web.UI.WebControls.Literal ltrUser;
        protected global::System.Web.UI.WebControls.LinkButton lnkFriendAddCount;
        protected global::System.Web.UI.WebControls.LinkButton lnkMessageCount;
        protected global::Quaritix.UserControl.UCSearch UCSearch1;
        protected global::Quaritix.UserControl.UCNonMember UCNonMember1;
        protected global::Quaritix.UserControl.UCMember UCMember1;
    }
}

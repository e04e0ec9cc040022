namespace Quaritix
{
    public partial class ChangePassword
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop uctop;
        protected global::Quaritix.UserControl.UCProfileMenu ProfileMenu1;
        protected global::System.Web.UI.ScriptManager sc;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.TextBox txtOldPassword;
        protected global::System.Web.UI.WebControls.TextBox txtNewPassword;
        protected global::System.Web.UI.WebControls.TextBox txtReplyPassword;
        protected global::System.Web.UI.WebControls.LinkButton btnSave;
        protected global::Quaritix.UserControl.UCFooter Footer1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

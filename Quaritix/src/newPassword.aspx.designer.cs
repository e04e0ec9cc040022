namespace Quaritix
{
    public partial class newPassword
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager sc;

        protected global::System.Web.UI.UpdatePanel up;

        protected global::System.Web.UI.WebControls.TextBox txtOldPassword;

        protected global::System.Web.UI.WebControls.TextBox txtNewPassword;

        protected global::System.Web.UI.WebControls.TextBox txtReplyPassword;

        protected global::System.Web.UI.WebControls.LinkButton btnSave;
    }
}

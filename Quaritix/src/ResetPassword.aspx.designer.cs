namespace Quaritix
{
    public partial class ResetPassword
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager sc;

        protected global::Quaritix.UserControl.UCTop uctop;

        protected global::System.Web.UI.UpdatePanel up;

        protected global::System.Web.UI.WebControls.TextBox txtPassword;

        protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;

        protected global::System.Web.UI.WebControls.LinkButton btnSave;

        protected global::Quaritix.UserControl.UCFooter Footer1;

        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

namespace Quaritix
{
    public partial class ActivationCodeReset
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Quaritix.UserControl.UCTop uctop;

        protected global::System.Web.UI.ScriptManager sc;

        protected global::System.Web.UI.UpdatePanel up;

        protected global::System.Web.UI.WebControls.TextBox txtLoginName;

        protected global::System.Web.UI.WebControls.TextBox txtEmail;

        protected global::System.Web.UI.WebControls.LinkButton btnSend;

        protected global::Quaritix.UserControl.UCFooter Footer1;

        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

namespace Quaritix
{
    public partial class ForgetPassword
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop uctop;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel pnl;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.Button btnSend;
        protected global::Quaritix.UserControl.UCFooter Footer1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

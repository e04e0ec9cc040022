namespace Quaritix.Admin
{
    public partial class SendAdminMessage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::Quaritix.Admin.UserControl.UCHeader UCHeader1;
        protected global::System.Web.UI.WebControls.TextBox txtUserName;
        protected global::System.Web.UI.WebControls.CheckBox chkAll;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::Telerik.Web.UI.RadEditor rdMessage;
        protected global::System.Web.UI.WebControls.PlaceHolder pholder;
    }
}

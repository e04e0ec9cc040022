namespace Quaritix
{
    public partial class SendMessage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager sc;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.CheckBox chbSentItem;
        protected global::System.Web.UI.WebControls.Button btnSend;
    }
}

namespace Quaritix
{
    public partial class PopChat
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.Image imgUser;
        protected global::System.Web.UI.WebControls.Literal lblLoginName;
        protected global::System.Web.UI.WebControls.Literal lblLocation;
        protected global::System.Web.UI.WebControls.Literal lblAge;
        protected global::System.Web.UI.WebControls.Literal lblGenderName;
        protected global::System.Web.UI.WebControls.HiddenField hdnConversationID;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

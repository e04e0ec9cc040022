namespace Quaritix
{
    public partial class MessageDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Image imgMemberPicture;
        protected global::System.Web.UI.WebControls.Label lblNameSurname;
        protected global::System.Web.UI.WebControls.Label lblDate;
        protected global::System.Web.UI.WebControls.Label lblSubject;
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.Button btnReply2;
    }
}

namespace Quaritix
{
    public partial class ArticleComment
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager sm;

        protected global::System.Web.UI.UpdatePanel up;

        protected global::System.Web.UI.WebControls.TextBox txtComment;

        protected global::System.Web.UI.WebControls.Button btnSave;

        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

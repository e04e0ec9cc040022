namespace Quaritix
{

    public partial class ArticleMain
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop UCTop1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDate;
        protected global::System.Web.UI.WebControls.Repeater rptNew;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRead;
        protected global::System.Web.UI.WebControls.Repeater rptRead;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divVote;
        protected global::System.Web.UI.WebControls.Repeater rptVote;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divComment;
        protected global::System.Web.UI.WebControls.Repeater rptComment;
        protected global::Quaritix.UserControl.UCFooter UCFooter1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

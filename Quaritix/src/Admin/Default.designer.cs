namespace Quaritix.Admin
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::Quaritix.Admin.UserControl.UCHeader UCHeader1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trArticle;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trArticleComment;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trContentComment;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPicture;
    }
}

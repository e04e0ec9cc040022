namespace Quaritix
{
    public partial class ArticleDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop UCTop1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.RadioButtonList rblVote;
        protected global::System.Web.UI.WebControls.Literal lblSubject;
        protected global::System.Web.UI.WebControls.Literal lblDescription;
        protected global::System.Web.UI.WebControls.Repeater rptContent;
        protected global::System.Web.UI.WebControls.Repeater rptNew;
        protected global::Quaritix.UserControl.UCFooter UCFooter1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

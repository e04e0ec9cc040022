namespace Quaritix.Admin
{
    public partial class ArticleUpdate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager scrptmngr;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::Telerik.Web.UI.RadTabStrip rtDetail;
        protected global::Telerik.Web.UI.RadMultiPage rmDetail;
        protected global::Telerik.Web.UI.RadPageView rtArticle;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::Telerik.Web.UI.RadPageView rtRelatedContent;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub0;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub0;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub1;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub1;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub2;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub2;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub3;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub3;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub4;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub4;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub5;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub5;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub6;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub6;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub7;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub7;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub8;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub8;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub9;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub9;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub10;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub10;
        protected global::System.Web.UI.WebControls.Button btnAddContent;
        protected global::System.Web.UI.WebControls.Repeater rptContent;
        protected global::System.Web.UI.WebControls.Button btnSaveContent;
        protected global::Telerik.Web.UI.RadPageView rtComment;
        protected global::System.Web.UI.WebControls.DropDownList drpStatus;
        protected global::System.Web.UI.WebControls.Button btnList;
        protected global::System.Web.UI.WebControls.Repeater rptArticleComments;
    }
}

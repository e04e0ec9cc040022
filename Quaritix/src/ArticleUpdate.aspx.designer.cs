namespace Quaritix
{

    public partial class ArticleUpdate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop UCTop1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.Repeater rptContent;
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
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::Quaritix.UserControl.UCFooter UCFooter1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

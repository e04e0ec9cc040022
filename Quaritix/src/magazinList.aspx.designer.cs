namespace Quaritix
{
    public partial class magazinList
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::Quaritix.UserControl.UCTop ucTop;
        protected global::System.Web.UI.WebControls.Literal ltrMenu;
        protected global::System.Web.UI.WebControls.HiddenField hdnParent;
        protected global::System.Web.UI.WebControls.Literal LeftMenu;
        protected global::System.Web.UI.WebControls.TextBox txtSubjectSearch;
        protected global::System.Web.UI.WebControls.Button btnMagazineSubjectSearch;
        protected global::System.Web.UI.WebControls.TextBox txtContentSearch;
        protected global::System.Web.UI.WebControls.Button btnMagazineContentSearch;
        protected global::System.Web.UI.WebControls.RadioButtonList rdBtn;
        protected global::System.Web.UI.WebControls.DropDownList drpWriters;
        protected global::System.Web.UI.WebControls.Button btnMagazineSearch;
        protected global::Quaritix.UserControl.UCFooter Footer1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

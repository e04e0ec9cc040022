namespace Quaritix.Admin
{
    public partial class CategoryUpdate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form2;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::System.Web.UI.WebControls.TextBox txtCategoryName;
        protected global::System.Web.UI.WebControls.TextBox txtDesc;
        protected global::System.Web.UI.WebControls.TextBox txtKanunNo;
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
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub11;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub11;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub12;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub12;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub13;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub13;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub14;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub14;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trSub15;
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub15;
        protected global::System.Web.UI.WebControls.DropDownList drpStatus;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trPrice;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell trPriceRad;
        protected global::Telerik.Web.UI.RadNumericTextBox radPrice;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trIsfree;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell trIsfreeRad;
        protected global::System.Web.UI.WebControls.CheckBox chkIsfree;
        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}

namespace Quaritix
{
    public partial class NewMember
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop UCTop1;
        protected global::System.Web.UI.ScriptManager sc;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblInfo;
        protected global::System.Web.UI.WebControls.TextBox txtCompanyname;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.TextBox txtSurname;
        protected global::System.Web.UI.WebControls.TextBox txtLoginName;
        protected global::System.Web.UI.WebControls.TextBox txtMail;
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephonePre;
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephone;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilePre;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilefirst;
        protected global::System.Web.UI.WebControls.DropDownList ddlCity;
        protected global::System.Web.UI.WebControls.DropDownList ddlCityDistrict;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;
        protected global::System.Web.UI.WebControls.CheckBox chbDemo;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow demoTel;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilePreDemo;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilefirstDemo;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow demoCity;
        protected global::System.Web.UI.WebControls.DropDownList ddlCityDemo;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow demoCityDistrict;
        protected global::System.Web.UI.WebControls.DropDownList ddlCityDistrictDemo;
        protected global::System.Web.UI.WebControls.Button btnUpdate;
        protected global::Quaritix.UserControl.UCFooter Footer1;
    }
}

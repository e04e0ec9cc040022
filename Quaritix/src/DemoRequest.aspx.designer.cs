// Control fields declared in the markup of DemoRequest.aspx.
namespace Quaritix
{
    public partial class DemoRequest
    {
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.TextBox txtSurname;
        protected global::System.Web.UI.WebControls.TextBox txtMail;
        protected global::System.Web.UI.WebControls.TextBox txtLoginName;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;
        protected global::System.Web.UI.WebControls.TextBox txtCompanyname;
        protected global::System.Web.UI.WebControls.DropDownList ddlCity;
        protected global::System.Web.UI.WebControls.DropDownList ddlCityDistrict;
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephonePre;
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephone;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilePre;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilefirst;
    }
}

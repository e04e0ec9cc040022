namespace Quaritix.Admin
{
    public partial class MemberUpdate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager scrptmngr;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::Telerik.Web.UI.RadTabStrip rtDetail;
        protected global::Telerik.Web.UI.RadMultiPage rmDetail;
        protected global::Telerik.Web.UI.RadPageView pvNewProduct;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.TextBox txtSurname;
        protected global::System.Web.UI.WebControls.TextBox txtLoginName;
        protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
        protected global::System.Web.UI.WebControls.TextBox txtMail;
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephonePre;
        protected global::Telerik.Web.UI.RadNumericTextBox radTelephone;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilePre;
        protected global::Telerik.Web.UI.RadNumericTextBox radMobilefirst;
        protected global::System.Web.UI.WebControls.DropDownList ddlDay;
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        protected global::System.Web.UI.WebControls.DropDownList ddlYear;
        protected global::System.Web.UI.WebControls.RadioButtonList rblGender;
        protected global::System.Web.UI.WebControls.DropDownList ddlCity;
        protected global::System.Web.UI.WebControls.DropDownList ddlCityDistrict;
        protected global::System.Web.UI.WebControls.DropDownList drpBranchGroup;
        protected global::System.Web.UI.WebControls.Button btnUserGroup;
        protected global::System.Web.UI.WebControls.Literal ltrPassword;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.TextBox txtConfirmPassword;
        protected global::System.Web.UI.WebControls.CheckBox chkPass;
        protected global::System.Web.UI.WebControls.CheckBox chkProtocol;
        protected global::System.Web.UI.WebControls.CheckBox chkAktive;
        protected global::System.Web.UI.WebControls.CheckBox chkDemo;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::Telerik.Web.UI.RadPageView pvDescription;
        protected global::System.Web.UI.WebControls.Button Button1;
        protected global::System.Web.UI.WebControls.Repeater rptMemberMagazineList;
        protected global::Telerik.Web.UI.RadDatePicker txtStartDate;
        protected global::Telerik.Web.UI.RadDatePicker txtEndDate;
        protected global::Telerik.Web.UI.RadNumericTextBox txtMagazinePrice;
        protected global::System.Web.UI.WebControls.Button btnMembershipStatus;
        protected global::System.Web.UI.WebControls.Button btnMembershipList;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Telerik.Web.UI.RadPageView pvProductImage;
        protected global::System.Web.UI.WebControls.Button btnImageList;
        protected global::System.Web.UI.WebControls.Repeater rptImageList;
    }
}

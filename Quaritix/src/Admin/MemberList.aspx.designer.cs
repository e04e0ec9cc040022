namespace Quaritix.Admin
{
    public partial class MemberList
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head2;

        protected global::System.Web.UI.HtmlControls.HtmlForm form2;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::Quaritix.Admin.UserControl.UCHeader ucHeader1;

        protected global::System.Web.UI.WebControls.TextBox txtName;

        protected global::System.Web.UI.WebControls.TextBox txtSurname;

        protected global::System.Web.UI.WebControls.TextBox txtLoginName;

        protected global::System.Web.UI.WebControls.DropDownList drpBranches;

        protected global::System.Web.UI.WebControls.DropDownList drpCity;

        protected global::System.Web.UI.WebControls.TextBox txtCompanyName;

        protected global::Telerik.Web.UI.RadDatePicker txtStartDate;

        protected global::Telerik.Web.UI.RadDatePicker txtEndDate;

        protected global::System.Web.UI.WebControls.CheckBox chkProtocol;

        protected global::System.Web.UI.WebControls.CheckBox chbDemoRequest;

        protected global::System.Web.UI.WebControls.DropDownList drpLoginLocation;

        protected global::System.Web.UI.WebControls.CheckBox chkIsActive;

        protected global::System.Web.UI.WebControls.Button btnList;

        protected global::System.Web.UI.WebControls.ImageButton btnSave;

        protected global::System.Web.UI.WebControls.Button btnAd;

        protected global::System.Web.UI.WebControls.Button btnSoyad;

        protected global::System.Web.UI.WebControls.Button btnKulAdi;

        protected global::System.Web.UI.WebControls.Button btnBayi;

        protected global::System.Web.UI.WebControls.Button btnFirma;

        protected global::System.Web.UI.WebControls.Button btnUyelik;

        protected global::System.Web.UI.WebControls.Button btnLast;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

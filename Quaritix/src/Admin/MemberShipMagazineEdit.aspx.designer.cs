namespace Quaritix.Admin
{
    public partial class MemberShipMagazineEdit
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager scrptmngr;
        protected global::Telerik.Web.UI.RadDatePicker txtStartDate;
        protected global::Telerik.Web.UI.RadDatePicker txtEndDate;
        protected global::Telerik.Web.UI.RadNumericTextBox txtMagazinePrice;
        protected global::System.Web.UI.WebControls.Button btnMembershipStatus;
    }
}

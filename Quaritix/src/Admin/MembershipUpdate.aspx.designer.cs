namespace Quaritix.Admin
{
    public partial class MembershipUpdate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head2;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.Label lblMemberName;
        protected global::System.Web.UI.WebControls.Label lblCategory;
        protected global::System.Web.UI.WebControls.DropDownList drpRootCategory;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::Telerik.Web.UI.RadNumericTextBox txtPrice;
        protected global::Telerik.Web.UI.RadDatePicker txtStartDate;
        protected global::Telerik.Web.UI.RadDatePicker txtEndDate;
        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}

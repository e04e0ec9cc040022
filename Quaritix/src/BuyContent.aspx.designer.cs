namespace Quaritix
{
    public partial class BuyContent
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop UCTop1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.Label lblInfo;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Label lblTotal;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.TextBox txtCardNumber;
        protected global::System.Web.UI.WebControls.DropDownList drpKartTipi;
        protected global::System.Web.UI.WebControls.DropDownList drpEndDateMonth;
        protected global::System.Web.UI.WebControls.DropDownList drpEndDateYear;
        protected global::System.Web.UI.WebControls.TextBox txtCCV;
        protected global::System.Web.UI.WebControls.Button btnBuy;
        protected global::Quaritix.UserControl.UCBranches UCBranches1;
        protected global::Quaritix.UserControl.UCFooter UCFooter1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

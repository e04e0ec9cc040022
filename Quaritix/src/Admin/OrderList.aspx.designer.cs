// Control fields declared in the markup of OrderList.aspx.
namespace Quaritix.Admin
{
    public partial class OrderList
    {
        protected global::System.Web.UI.WebControls.DropDownList drpStatus;
        protected global::System.Web.UI.WebControls.DropDownList drpBuyType;
        protected global::System.Web.UI.WebControls.TextBox txtOrderCode;
        protected global::System.Web.UI.WebControls.TextBox txtMusteriAd;
        protected global::System.Web.UI.WebControls.TextBox txtTCKimlik;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Label lblCount;
    }
}

namespace Quaritix.UserControl
{
    public partial class UCFooter
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl nFooter;

        protected global::System.Web.UI.WebControls.Repeater rptTermsAndConditions;

        protected global::System.Web.UI.WebControls.Repeater rptCustomerServices;
    }
}

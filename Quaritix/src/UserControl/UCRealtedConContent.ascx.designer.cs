namespace Quaritix.UserControl
{
    public partial class UCRealtedConContent
    {
        protected global::System.Web.UI.WebControls.HiddenField hdnID;
        protected global::System.Web.UI.WebControls.Literal ltrDesc;
    }
}

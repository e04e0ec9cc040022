namespace Quaritix.UserControl
{
    public partial class UCContentNumber
    {
        protected global::System.Web.UI.WebControls.Repeater rptConContent;
    }
}

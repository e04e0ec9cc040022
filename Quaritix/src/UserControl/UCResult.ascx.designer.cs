namespace Quaritix.UserControl
{
    public partial class UCResult
    {
        protected global::System.Web.UI.WebControls.Literal ltrBody;
    }
}

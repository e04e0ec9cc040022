namespace Quaritix.UserControl
{
    public partial class UCMember
    {
        protected global::System.Web.UI.WebControls.LinkButton lnkExit;
    }
}

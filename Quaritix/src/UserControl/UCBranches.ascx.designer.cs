namespace Quaritix.UserControl
{
    public partial class UCBranches
    {
        protected global::System.Web.UI.WebControls.DataList rptBranches;
    }
}

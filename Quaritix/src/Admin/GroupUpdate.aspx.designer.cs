// Control fields declared in the markup of GroupUpdate.aspx.
namespace Quaritix.Admin
{
    public partial class GroupUpdate
    {
        protected global::System.Web.UI.WebControls.TextBox txtGroupName;
    }
}

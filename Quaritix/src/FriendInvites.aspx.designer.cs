// Control fields declared in the markup of FriendInvites.aspx.
namespace Quaritix
{
    public partial class FriendInvites
    {
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

// Control fields declared in the markup of UCRelatedContent.ascx.
namespace Quaritix.UserControl
{
    public partial class UCRelatedContent
    {
        protected global::System.Web.UI.WebControls.Repeater rptContent;
    }
}

// Control fields declared in the markup of ImageUpload.aspx.
namespace Quaritix.Admin
{
    public partial class ImageUpload
    {
        protected global::System.Web.UI.WebControls.FileUpload imgUpload;
    }
}

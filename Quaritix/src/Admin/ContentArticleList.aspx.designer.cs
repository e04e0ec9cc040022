// Control fields declared in the markup of ContentArticleList.aspx.
namespace Quaritix.Admin
{
    public partial class ContentArticleList
    {
        protected global::System.Web.UI.WebControls.DropDownList drpStatus;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

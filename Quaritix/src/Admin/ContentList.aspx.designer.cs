// Control fields declared in the markup of ContentList.aspx.
namespace Quaritix.Admin
{
    public partial class ContentList
    {
        protected global::System.Web.UI.WebControls.DropDownList drpCategorySub0;
        protected global::System.Web.UI.WebControls.TextBox txtContent;
        protected global::System.Web.UI.WebControls.CheckBox chkCategoryStatus;
        protected global::System.Web.UI.WebControls.CheckBox chkContentStatus;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

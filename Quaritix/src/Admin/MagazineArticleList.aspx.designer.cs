// Control fields declared in the markup of MagazineArticleList.aspx.
namespace Quaritix.Admin
{
    public partial class MagazineArticleList
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        protected global::System.Web.UI.WebControls.DropDownList ddlYear;
        protected global::System.Web.UI.WebControls.TextBox txtSubject;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

// Control fields declared in the markup of MagazineList.aspx.
namespace Quaritix.Admin
{
    public partial class MagazineList
    {
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        protected global::System.Web.UI.WebControls.DropDownList ddlYear;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

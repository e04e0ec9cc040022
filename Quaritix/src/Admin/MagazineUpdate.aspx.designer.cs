// Control fields declared in the markup of MagazineUpdate.aspx.
namespace Quaritix.Admin
{
    public partial class MagazineUpdate
    {
        protected global::Telerik.Web.UI.RadTabStrip rtDetail;
        protected global::Telerik.Web.UI.RadMultiPage rmDetail;
        protected global::System.Web.UI.WebControls.DropDownList ddlYear;
        protected global::System.Web.UI.WebControls.DropDownList ddlMonth;
        protected global::System.Web.UI.WebControls.TextBox txtNumber;
        protected global::System.Web.UI.WebControls.CheckBox chcActive;
        protected global::Telerik.Web.UI.RadNumericTextBox rdPrice;
        protected global::System.Web.UI.WebControls.Image imgMagazine;
        protected global::System.Web.UI.WebControls.FileUpload flMagazine;
    }
}

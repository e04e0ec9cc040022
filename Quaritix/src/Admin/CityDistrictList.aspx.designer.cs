namespace Quaritix.Admin
{
    public partial class CityDistrictList
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::Quaritix.Admin.UserControl.UCHeader UCHeader2;

        protected global::System.Web.UI.WebControls.TextBox txtCityDistrictName;

        protected global::System.Web.UI.WebControls.DropDownList ddlCity;

        protected global::System.Web.UI.WebControls.DropDownList ddlStatus;

        protected global::System.Web.UI.WebControls.Button btnList;

        protected global::System.Web.UI.WebControls.Label lblCount;

        protected global::System.Web.UI.WebControls.Repeater rptCityDistrictList;

        protected global::System.Web.UI.WebControls.Repeater rptPages;
    }
}

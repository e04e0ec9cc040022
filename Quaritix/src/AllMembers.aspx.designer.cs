namespace Quaritix
{
    public partial class AllMembers
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Quaritix.UserControl.UCTop UCTop1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.TextBox txtSurName;
        protected global::System.Web.UI.WebControls.TextBox txtCompanyname;
        protected global::System.Web.UI.WebControls.DropDownList drpCity;
        protected global::System.Web.UI.WebControls.DropDownList drpCityDistrict;
        protected global::System.Web.UI.WebControls.Button btnMemberSearch;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Quaritix.UserControl.UCFooter UCFooter1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJs1;
    }
}

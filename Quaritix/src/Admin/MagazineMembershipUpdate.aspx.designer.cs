namespace Quaritix.Admin
{
    public partial class MagazineMembershipUpdate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head2;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.Label lblMemberName;
        protected global::System.Web.UI.WebControls.DropDownList drpYear;
        protected global::System.Web.UI.WebControls.Literal ltrPrice;
        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}

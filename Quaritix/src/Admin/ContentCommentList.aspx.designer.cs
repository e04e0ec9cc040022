namespace Quaritix.Admin
{
    public partial class ContentCommentList
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::Quaritix.Admin.UserControl.UCHeader UCHeader1;
        protected global::Telerik.Web.UI.RadDatePicker rdpStartDate;
        protected global::Telerik.Web.UI.RadDatePicker rdpEndDate;
        protected global::System.Web.UI.WebControls.DropDownList drpStatus;
        protected global::System.Web.UI.WebControls.Button btnList;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

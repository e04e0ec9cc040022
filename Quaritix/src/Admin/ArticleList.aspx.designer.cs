namespace Quaritix.Admin
{
    public partial class ArticleList
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head2;

        protected global::System.Web.UI.HtmlControls.HtmlForm form2;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::Quaritix.Admin.UserControl.UCHeader ucHeader1;

        protected global::System.Web.UI.WebControls.TextBox txtLoginName;

        protected global::System.Web.UI.WebControls.DropDownList drpStatus;

        protected global::System.Web.UI.WebControls.TextBox txtSubject;

        protected global::System.Web.UI.WebControls.TextBox txtDescription;

        protected global::Telerik.Web.UI.RadDatePicker rdpStartDate;

        protected global::Telerik.Web.UI.RadDatePicker rdpEndDate;

        protected global::System.Web.UI.WebControls.Button btnList;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

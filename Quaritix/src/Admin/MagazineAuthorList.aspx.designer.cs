namespace Quaritix.Admin
{
    public partial class MagazineAuthorList
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head2;
        protected global::System.Web.UI.HtmlControls.HtmlForm form2;
        protected global::System.Web.UI.UpdatePanel UpdatePanel1;
        protected global::Quaritix.Admin.UserControl.UCHeader ucHeader1;
        protected global::System.Web.UI.WebControls.TextBox txtName;
        protected global::System.Web.UI.WebControls.TextBox txtSurname;
        protected global::System.Web.UI.WebControls.Button btnList;
        protected global::System.Web.UI.WebControls.ImageButton btnSave;
        protected global::System.Web.UI.WebControls.Button btnAD;
        protected global::System.Web.UI.WebControls.Button btnSoyad;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}

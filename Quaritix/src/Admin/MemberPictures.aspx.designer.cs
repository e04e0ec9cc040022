namespace Quaritix.Admin
{
    public partial class MemberPictures
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head2;

        protected global::System.Web.UI.HtmlControls.HtmlForm form2;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::Quaritix.Admin.UserControl.UCHeader ucHeader1;

        protected global::System.Web.UI.WebControls.Repeater rptImageList;
    }
}

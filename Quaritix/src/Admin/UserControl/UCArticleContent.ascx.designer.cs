namespace Quaritix.Admin.UserControl
{
    public partial class UCArticleContent
    {
        protected global::System.Web.UI.WebControls.Label lblMember;
        protected global::System.Web.UI.WebControls.Label lblSub;
        protected global::System.Web.UI.WebControls.Label lblDesc;
        protected global::System.Web.UI.WebControls.Label lblDt;
        protected global::System.Web.UI.WebControls.ImageButton imgBtn;
    }
}

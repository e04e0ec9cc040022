namespace Quaritix.UserControl
{
    public partial class UCArticles
    {
        protected global::System.Web.UI.UpdatePanel up;
        protected global::System.Web.UI.WebControls.Repeater rptNew;
    }
}

namespace Quaritix.Admin
{
    public partial class PrintPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}

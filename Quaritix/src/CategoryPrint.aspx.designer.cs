namespace Quaritix
{
    public partial class CategoryPrint
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager sm;
        protected global::System.Web.UI.WebControls.Literal ltrContent;
    }
}

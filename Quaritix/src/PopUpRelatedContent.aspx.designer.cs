namespace Quaritix
{
    public partial class PopUpRelatedContent
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.Literal ltrMenu;

        protected global::System.Web.UI.WebControls.Literal ltrContent;
    }
}

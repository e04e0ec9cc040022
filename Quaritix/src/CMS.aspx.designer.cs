namespace Quaritix
{
    public partial class CMS
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::System.Web.UI.UpdatePanel up;
        protected global::Quaritix.UserControl.UCTop ucTop;
        protected global::System.Web.UI.WebControls.Label lblSubject;
        protected global::System.Web.UI.WebControls.Label lblContent;
        protected global::Quaritix.UserControl.UCFooter Footer1;
        protected global::Quaritix.UserControl.UCFooterJs UCFooterJS1;
    }
}

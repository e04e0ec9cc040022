namespace Quaritix.Admin.UserControl
{
    public partial class UCHeader
    {
        protected global::System.Web.UI.ScriptManager scrptmngr;
        protected global::Telerik.Web.UI.RadWindowManager rwmCA;
        protected global::Telerik.Web.UI.RadWindow rwmCCII;
        protected global::Telerik.Web.UI.RadWindow RCCI;
        protected global::Telerik.Web.UI.RadWindow RCC2;
        protected global::Telerik.Web.UI.RadWindow rwmCCIIII;
    }
}

namespace Quaritix.Admin
{
    public partial class ParameterUpdate
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.ScriptManager sm;

        protected global::System.Web.UI.UpdatePanel UpdatePanel1;

        protected global::System.Web.UI.WebControls.TextBox txtParameterName;

        protected global::System.Web.UI.WebControls.TextBox txtParameterValue;

        protected global::System.Web.UI.WebControls.TextBox txtParameterDesc;

        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}

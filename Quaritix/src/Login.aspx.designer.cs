// Control fields declared in the markup of Login.aspx.
namespace Quaritix
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.TextBox txtLoginName;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.CheckBox chkRememberMe;
    }
}

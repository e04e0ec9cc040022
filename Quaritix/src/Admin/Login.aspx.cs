/*
 * Admin login code-behind: on button click it looks up a user by login name and the MD5 of the
 * typed password, copies the match into USER with ISADMIN set to true, and redirects to ReturnUrl
 * when IsLocalUrl accepts it, otherwise to the admin home page; no match shows an error message
 * instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class Login : DataLayer.BasePage
    {

        #region Properties
        private USER loginUser1 = new USER();
        #endregion


        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {

            loginUser1 = DALUser.GetUser(txtLoginName.Text, Functions.MD5(txtPassword.Text));

            if (loginUser1 != null)
            {
                USER.ID = loginUser1.ID;
                USER.NAME = loginUser1.NAME;
                USER.SURNAME = loginUser1.SURNAME;
                USER.ISADMIN = true;

                string returnUrl = Request["ReturnUrl"];
                Response.Redirect(IsLocalUrl(returnUrl) ? returnUrl : "~/Admin/Default.aspx");
            }
            else
            {
                MessageAdd(MessageType.Error, "Yanlış kullanıcı adı veya şifre");
            }

        }

        private static bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return false;
            }

            if (url.StartsWith("~/"))
            {
                url = url.Substring(1);
            }

            return url.StartsWith("/") && !url.StartsWith("//") && !url.StartsWith("/\\");
        }

        #endregion
    }
}

/*
 * Signs the admin out by clearing USER and sending the browser to Login.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class Logout : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            USER = null;
            // Response.Redirect ends the response, so USER must be cleared before it.
            Response.Redirect("Login.aspx");
        }
    }
}

/*
 * Logs the member out when the exit link is clicked. It removes the online-member record, signs
 * out of forms authentication, clears the user and the session, and then writes a script that
 * tries to close the browser window.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public partial class UCMember : BaseControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void lnkExit_Click(object sender, EventArgs e)
        {
            DALOnlineMember.Delete(MEMBER.ID);

            FormsAuthentication.SignOut();
            HttpContext.Current.User = null;
            Session.Abandon();
            Session.Clear();
            Session.RemoveAll();

            Response.Write("<script language='javascript'> {window.open('', '_self', '');  window.close(); }</script>");
        }
    }
}

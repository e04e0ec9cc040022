/*
 * Ends the member's login as soon as the page is requested: it removes the online-member row,
 * signs out, clears the session, expires both login cookies and writes a script that closes the
 * window.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix
{
public partial class Logout : BasePage
{
    protected override void OnInit(EventArgs e)
    {
        // The flag is set before base.OnInit runs.
        ISLOGOUT = true;
        base.OnInit(e);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        DALOnlineMember.DeleteOnlineMember(MEMBER.ID, Session.SessionID);
        FormsAuthentication.SignOut();
        HttpContext.Current.User = null;
        Session.Abandon();
        Session.Clear();
        Session.RemoveAll();
        // A past expiry date makes the browser drop these cookies.
        Response.Cookies["QuaritixLogin"].Expires = DateTime.Now.AddDays(-1);
        Response.Cookies["QuaritixLoginPassword"].Expires = DateTime.Now.AddDays(-1);
        Response.Write("<script language='javascript'> { window.open('', '_self', '');  window.close(); }</script>");
    }
}
}

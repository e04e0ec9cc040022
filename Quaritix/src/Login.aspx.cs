/*
 * Member sign-in page. On the first request, if no member is signed in and both remember-me
 * cookies exist, it decrypts them into the login and password fields. On login it validates the
 * inputs and looks up an active member by login name and the MD5 hash of the password. It then
 * checks the active and e-mail activation rules and marks the member's other sessions offline.
 * Next it fills the session MEMBER, records the login and the online session, and writes or clears
 * the cookies. Finally it either asks for a password change or redirects to a local return URL.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class Login : BasePage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // Fields are prefilled only for a visitor who is not signed in (ID 0), and only
                // from cookies whose values are non-empty.
                if (MEMBER.ID == 0)
                {
                    if (Request.Cookies.Count > 0 && Request.Cookies["QuaritixLogin"] != null && Request.Cookies["QuaritixLoginPassword"] != null)
                    {
                        string loginName = Request.Cookies["QuaritixLogin"].Value;
                        string password = Request.Cookies["QuaritixLoginPassword"].Value;
                        if (!string.IsNullOrEmpty(loginName))
                            txtLoginName.Text = Functions.DecryptString(loginName);
                        // The decrypted password goes into the rendered value attribute, because a
                        // text box in password mode does not render its Text.
                        if (!string.IsNullOrEmpty(password))
                            txtPassword.Attributes.Add("value", Functions.DecryptString(password));
                    }
                }
            }

        }


        protected void btnLogin_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                // GetActiveMember receives the MD5 hash of the typed password, not the password
                // itself. A null result falls to the else branch, which tells an inactive account
                // apart from wrong credentials.
                MEMBER modelMember = DALMember.GetActiveMember(txtLoginName.Text, Functions.MD5(txtPassword.Text));

                if (modelMember != null)
                {
                    List<ONLINEMEMBER> onlineMemberList = DALOnlineMember.GetOnlineMemberListById(modelMember.ID);

                    if (modelMember.ISACTIVE)
                    {
                        // E-mail activation is waived when the EmailActivationRequired parameter
                        // equals "0".
                        if (modelMember.EMAILACTIVATED || GetParameterByCode("EmailActivationRequired") == "0")
                        {
                            // Each listed session of this member that has a session id different
                            // from the current one is updated with false. The current session and
                            // records with a null session id are left unchanged.
                            foreach (var item in onlineMemberList)
                            {
                                if (item.SESSIONID != null)
                                {
                                    if (!item.SESSIONID.Equals(Session.SessionID))
                                    {
                                        DALOnlineMember.UpdateOnlineMember(item.MEMBERID, item.SESSIONID, false);
                                    }
                                }

                            }
                            // The session member is filled from the database record. ISADMIN is
                            // set to false here whatever the record holds.
                            MEMBER.ID = modelMember.ID;
                            MEMBER.NAME = modelMember.NAME;
                            MEMBER.SURNAME = modelMember.SURNAME;
                            MEMBER.EMAIL = modelMember.EMAIL;
                            MEMBER.ISADMIN = false;
                            MEMBER.LOGINNAME = modelMember.LOGINNAME;
                            MEMBER.ISDEMO = modelMember.ISDEMO;

                            // The last login time is stamped and saved before the online session
                            // is inserted.
                            modelMember.LASTLOGINDATE = DateTime.Now;
                            DALMember.Update(modelMember);

                            DALOnlineMember.InsertOnlineMember(modelMember.ID, Session.SessionID);
                            // The session is registered both in the database and in the
                            // ONLINEMEMBERLIST collection, with the current time as its last
                            // activity.
                            ONLINEMEMBERLIST.Add(new OnlineMemberList { MEMBERID = modelMember.ID, SessionId = Session.SessionID, LastActivity = DateTime.Now });

                            MEMBERROOTCATEGORY = DALMembership.GetMemberRootCategory(modelMember.ID);

                            if (chkRememberMe.Checked)
                            {
                                Response.Cookies["QuaritixLogin"].Value = Functions.EncryptString(MEMBER.LOGINNAME);
                                // DateTime.MaxValue keeps both cookies across browser restarts,
                                // and Page_Load reads them back on the next visit.
                                Response.Cookies["QuaritixLogin"].Expires = DateTime.MaxValue;
                                Response.Cookies["QuaritixLoginPassword"].Value = Functions.EncryptString(txtPassword.Text);
                                Response.Cookies["QuaritixLoginPassword"].Expires = DateTime.MaxValue;
                            }
                            else
                            {
                                // Blank values overwrite the cookies. Page_Load skips empty
                                // values, so nothing is prefilled afterwards.
                                Response.Cookies["QuaritixLogin"].Value = string.Empty;
                                Response.Cookies["QuaritixLoginPassword"].Value = string.Empty;
                            }
                            // When ISNEWPASS is set, the page does not redirect. It shows an info
                            // message and registers a startup script that calls OpenPopUp with the
                            // member id.
                            if (Convert.ToBoolean(modelMember.ISNEWPASS))
                            {
                                MessageAdd(MessageType.Info, "Şifrenizi değiştirmeniz gerekmektedir.");
                                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "OpenPopUp", "OpenPopUp('" + modelMember.ID + "')", true);
                            }
                            else
                            {
                                // Takes the text after the last "=/" in the referrer's query,
                                // keeping the slash. For "?ReturnUrl=/orders", "=" is at index 10,
                                // so the 7 characters from index 11 give "/orders". If "=/" is
                                // absent, LastIndexOf returns -1 and the whole query, including
                                // its leading "?", is taken.
                                string requestUri = Request.UrlReferrer.Query.ToString().Substring(Request.UrlReferrer.Query.ToString().LastIndexOf("=/") + 1, Request.UrlReferrer.Query.ToString().Length - Request.UrlReferrer.Query.ToString().LastIndexOf("=/") - 1);
                                // Any value that IsLocalUrl rejects, including an empty one, sends
                                // the member to ~/anasayfa.
                                Response.Redirect(IsLocalUrl(requestUri) ? requestUri : "~/anasayfa");
                            }
                        }
                        else
                            MessageAdd(MessageType.Warning, "Üyeliğiniz henüz aktifleştirilmemiş. Aktifleştirmek için size gönderilen aktivasyon koduna tıklayabilirsiniz.");
                    }
                    else
                        MessageAdd(MessageType.Warning, "Üyeliğiniz Şu anda Aktif Değildir.");
                }
                else
                {
                    // The same login name and hash are passed to GetMember. A returned record that
                    // is not ISACTIVE gets the inactive warning, and a null result gets the
                    // wrong-credentials warning.
                    MEMBER modelInactiveMember = DALMember.GetMember(txtLoginName.Text, Functions.MD5(txtPassword.Text));
                    if (modelInactiveMember != null)
                    {
                        if (!modelInactiveMember.ISACTIVE)
                            MessageAdd(MessageType.Warning, "Üyeliğiniz Şu anda Aktif Değildir.");
                    }
                    else
                    {
                        MessageAdd(MessageType.Warning, "Kullanıcı adı veya Şifre yanlış girilmiştir.");
                    }

                }

            }
        }

        /// <summary>
        /// Accepts only strings that parse as relative URIs and do not begin with "//", "/\" or
        /// "\", forms that browsers can read as pointing to another host. For example, "/orders"
        /// passes and "//host/x" fails.
        /// </summary>
        private static bool IsLocalUrl(string url)
        {
            if (string.IsNullOrEmpty(url))
                return false;
            if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\"))
                return false;
            Uri uri;
            return Uri.TryCreate(url, UriKind.Relative, out uri);
        }

        /// <summary>
        /// Each empty field adds its own warning. An empty login name returns false at once, so the
        /// password check is not reached in that case.
        /// </summary>
        private bool Validation()
        {
            bool result = true;

            if (string.IsNullOrEmpty(txtLoginName.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen kullanıcı adı giriniz.!");
                return result = false;
            }
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen şifre giriniz.!");

            }
            return result;
        }

    }
}

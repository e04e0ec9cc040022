/*
 * Tests member and admin login over HTTP against the running site. Each test makes its own rows
 * through Db, drives a fresh SiteClient, and checks both the final URI after redirects and the
 * page text. CreateMember writes the member row directly, so a login works without any
 * registration step. LoginMember posts the first form of whatever page the client last loaded, so
 * the login page must be fetched before calling it.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Quaritix.Web.Tests
{
    /// <summary>Member and admin login over HTTP against the started site (scripts/start.sh).</summary>
    public class LoginTests
    {
        /// <summary>
        /// Creates an active, e-mail-activated member with the password stored as the site stores
        /// it (Functions.MD5) and returns its login name.
        /// </summary>
        public static string CreateMember(string password)
        {
            // The "t" prefix plus 10 hex characters of a new GUID gives a fresh login on every
            // call, so repeated runs against the same database do not collide.
            string login = "t" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The password is stored hashed with Functions.MD5, so logging in with the plain text
            // matches. EMAILACTIVATED and ISACTIVE are 1 and ISNEWPASS is 0, so login is not held
            // back by activation or a forced password change.
            Db.Execute(@"INSERT INTO SYS_MEMBER (LOGINNAME, NAME, SURNAME, PASSWORD, EMAIL, EMAILACTIVATED, LASTLOGINDATE, MEMBERDATE,
                             SHOWFRIENDLIST, LOGINLOCATION, ISACTIVE, ISNEWPASS, ISDEMO)
                         VALUES (@LOGINNAME, @NAME, @SURNAME, @PASSWORD, @EMAIL, 1, GETDATE(), GETDATE(), 1, 0, 1, 0, 0)",
                "@LOGINNAME", login, "@NAME", "Test", "@SURNAME", "Üye", "@PASSWORD", Quaritix.DataLayer.Functions.MD5(password),
                "@EMAIL", login + "@quaritix.local");
            return login;
        }

        /// <summary>Logs in on the member login page the client is on.</summary>
        public static string LoginMember(SiteClient site, string login, string password)
        {
            // Naming btnLogin in the fields presses the button. The returned body is the page
            // reached after following any redirects.
            return site.PostBack(new Dictionary<string, string> { { "txtLoginName", login }, { "txtPassword", password }, { "btnLogin", "Giriş" } });
        }

        [Fact]
        public void MemberLogsInAndSeesRootCategories()
        {
            string login = CreateMember("secret1");
            // A free root category, whose link every member sees (paid ones offer the purchase instead).
            string root = "Kök " + login;
            Db.Execute("INSERT INTO CON_CATEGORY (NAME, ACTIVE, SORT, ISFREE) VALUES (@N, 1, 1, 1)", "@N", root);
            var site = new SiteClient();
            site.Get("/giris");
            string body = LoginMember(site, login, "secret1");

            // LastUri is the address after redirects, so this checks that login sent the member to
            // the home page.
            Assert.Equal("/anasayfa", site.LastUri.AbsolutePath);
            Assert.Contains("( " + login + " )", body);
            int id = Convert.ToInt32(Db.Scalar("SELECT ID FROM CON_CATEGORY WHERE NAME = @N", "@N", root));
            // With an ID of 42, the expected markup is "categoryid=42'>Kök t…".
            Assert.Contains("categoryid=" + id + "'>" + root, body);
        }

        [Fact]
        public void WrongPasswordStaysOnLoginPage()
        {
            string login = CreateMember("secret1");
            var site = new SiteClient();
            site.Get("/giris");
            // An async postback of the login form's UpdatePanel shows the message.
            string reply = site.PostBack(new Dictionary<string, string> { { "txtLoginName", login }, { "txtPassword", "wrong" }, { "btnLogin", "Giriş" },
                { "sm", "up|btnLogin" }, { "__ASYNCPOST", "true" } });
            Assert.Contains("ShowMessage('Warning','Kullanıcı adı veya Şifre yanlış girilmiştir.')", reply);

            // The async reply does not redirect, so the client stays on /giris. The GET that
            // follows is bounced to Login.aspx, which shows no login took effect.
            Assert.Equal("/giris", site.LastUri.AbsolutePath);
            site.Get("/anasayfa");
            Assert.Equal("/Login.aspx", site.LastUri.AbsolutePath);
        }

        [Fact]
        public void MemberPageRedirectsToLoginAndBackAfterLogin()
        {
            string login = CreateMember("secret1");
            var site = new SiteClient();
            site.Get("/anasayfa");
            Assert.Equal("/Login.aspx", site.LastUri.AbsolutePath);
            // The login page keeps the requested path in ReturnURL, which the next assertion shows
            // it follows after login.
            Assert.Contains("ReturnURL=/anasayfa", site.LastUri.Query);

            LoginMember(site, login, "secret1");
            Assert.Equal("/anasayfa", site.LastUri.AbsolutePath);
        }

        [Fact]
        public void AdminLogsInAndAdminPagesNeedIt()
        {
            var site = new SiteClient();
            site.Get("/Admin/Default.aspx");
            Assert.Equal("/Admin/Login.aspx", site.LastUri.AbsolutePath);

            // PostBack skips image inputs when collecting form fields, so the click coordinates
            // must be given to press imgLogin.
            var fields = new Dictionary<string, string> { { "txtLoginName", "admin" }, { "txtPassword", "wrong" }, { "imgLogin.x", "5" }, { "imgLogin.y", "5" } };
            site.PostBack(fields);
            Assert.Equal("/Admin/Login.aspx", site.LastUri.AbsolutePath);

            // Reloading gives a fresh form to post, rather than the reply to the failed attempt.
            site.Get("/Admin/Login.aspx");
            fields["txtPassword"] = "admin123";
            string body = site.PostBack(fields);
            Assert.Equal("/Admin/Default.aspx", site.LastUri.AbsolutePath);
            Assert.Contains("Yönetim Paneli", body);

            // After logout, admin pages must redirect to the login page again.
            site.Get("/Admin/Logout.aspx");
            site.Get("/Admin/Default.aspx");
            Assert.Equal("/Admin/Login.aspx", site.LastUri.AbsolutePath);
        }
    }
}

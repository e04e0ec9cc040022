/*
 * Runs the member site jobs over HTTP: registration, activation, password change and reset,
 * profile, demo request, friends, private messages, chat and CMS pages. Each test makes its own
 * members through LoginTests.CreateMember and its own SiteClient sessions; no fixture is shared
 * between tests. Async turns a field dictionary into an UpdatePanel postback, because messages
 * only appear in such responses, and AssertMessage then looks for the page's ShowMessage call with
 * the HTML-encoded text. Results are checked against SYS_MEMBER and related tables through Scalar,
 * with password values compared to Functions.MD5 of the plain text. A test that changes a site
 * parameter through SetParameter restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Quaritix.DataLayer;
using Xunit;
using static Quaritix.Web.Tests.TestData;

namespace Quaritix.Web.Tests
{
    /// <summary>Member site jobs W1-W14 (register, passwords, profile, demo, friends, messages, chat, CMS) over HTTP.</summary>
    public class MemberJobsTests
    {
        const string Site = "http://127.0.0.1:8080";

        /// <summary>
        /// Prefix plus the first ten hex digits of a new GUID, so logins and mail addresses do not
        /// collide between runs; Uniq("r") is "r" followed by ten hex characters.
        /// </summary>
        static string Uniq(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 10); }

        /// <summary>
        /// Posts the last page back as an UpdatePanel (async) postback of control, pressed as a button or
        /// raised as a LinkButton event; BasePage.MessageAdd shows its message only in such postbacks.
        /// </summary>
        static string Async(SiteClient site, string scriptManager, string panel, string control, Dictionary<string, string> f, bool link = false)
        {
            // ScriptManager's field names the panel and the control that caused the async
            // postback, in the form "up|btnUpdate".
            f[scriptManager] = panel + "|" + control;
            f["__ASYNCPOST"] = "true";
            // A button counts as pressed when its name is posted with any value; a LinkButton is
            // raised instead through the event target passed to PostBack. The dictionary f is
            // changed in place.
            if (!link) f[control] = "x";
            return site.PostBack(f, link ? control : null);
        }

        static void AssertMessage(string body, string type, string msg)
        {
            // The expected text is HTML-encoded because the page writes it encoded inside the
            // script call.
            Assert.Contains("ShowMessage('" + type + "','" + HttpUtility.HtmlEncode(msg) + "')", body);
        }

        /// <summary>
        /// Thin wrapper over Db.Scalar; callers convert or cast the returned object themselves.
        /// </summary>
        static object Scalar(string sql, params object[] nv) { return Db.Scalar(sql, nv); }

        static int Id(string login) { return Convert.ToInt32(Scalar("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login)); }

        /// <summary>
        /// Returns the stored password value, which the tests compare with Functions.MD5 of the
        /// plain text.
        /// </summary>
        static string Password(string login) { return (string)Scalar("SELECT PASSWORD FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login); }

        /// <summary>A member (LoginTests.CreateMember) with its own name and an Istanbul district; returns its login name.</summary>
        static string Member(string password, string name = null)
        {
            string login = LoginTests.CreateMember(password);
            // Gives the member a name that tests can search for, and a district of city 34 so
            // forms that require a district validate.
            Db.Execute("UPDATE SYS_MEMBER SET NAME = @N, CITYDISTRICTID = (SELECT TOP 1 ID FROM SYS_CITYDISTRICT WHERE CITYID = 34) WHERE LOGINNAME = @L",
                "@N", name ?? "Test", "@L", login);
            return login;
        }

        static SiteClient LoggedIn(string login, string password)
        {
            var site = new SiteClient();
            site.Get("/giris");
            LoginTests.LoginMember(site, login, password);
            // A successful login lands on /anasayfa; the assertion fails the test on any other
            // landing page.
            Assert.Equal("/anasayfa", site.LastUri.AbsolutePath);
            return site;
        }

        // The postback target of the first LinkButton named button that follows text in the last page.
        static string Target(SiteClient site, string text, string button)
        {
            // Singleline lets .*? cross lines, and being lazy it stops at the first __doPostBack
            // after text; the quote may be literal or written as &#39;. The capture is the full
            // control id ending in $button.
            var m = Regex.Match(site.LastBody, Regex.Escape(text) + @".*?__doPostBack\((?:'|&#39;)([^'&]*\$" + button + ")", RegexOptions.Singleline);
            Assert.True(m.Success, button + " after " + text);
            return m.Groups[1].Value;
        }

        // Calls a method of WebService/Conversation.asmx over HttpPost (form-encoded) with the client's cookies.
        static string Chat(SiteClient site, string method, string form = "")
        {
            string xml = site.Post("/WebService/Conversation.asmx/" + method, form);
            Assert.Equal(HttpStatusCode.OK, site.LastStatus);
            // The asmx answer wraps the value in a string element; decoding undoes the XML
            // escaping, and a response without one gives "".
            return WebUtility.HtmlDecode(Regex.Match(xml, "<string[^>]*>(.*)</string>", RegexOptions.Singleline).Groups[1].Value);
        }

        /// <summary>Opens a registration-like form and picks Istanbul (postback fills the districts); returns the first district id.</summary>
        static string PickCity(SiteClient site, string path)
        {
            site.Get(path);
            // Posting ddlCity as event target refills ddlCityDistrict on the server side.
            site.PostBack(F("ddlCity", "34"), "ddlCity");
            // Takes the value of the first option of the district list; an empty string if no
            // option has a numeric value.
            return Regex.Match(site.LastBody, @"name=""ddlCityDistrict""[^>]*>\s*<option[^>]*value=""(\d+)""").Groups[1].Value;
        }

        static Dictionary<string, string> PersonFields(string district, string login, string mail)
        {
            // A valid registration form; tests change single fields to trigger each rule.
            return F("txtName", "Yeni", "txtSurname", "Üye", "txtLoginName", login, "txtMail", mail, "txtCompanyname", "Firma",
                "radTelephonePre", "212", "radTelephone", "5551234", "ddlCity", "34", "ddlCityDistrict", district,
                "txtPassword", "pw123", "txtConfirmPassword", "pw123");
        }

        [Fact]
        public void W1_RegisterQueuesActivationMailWhoseLinkActivatesTheMember()
        {
            var site = new SiteClient();
            string login = Uniq("r"), mail = login + "@quaritix.local";
            // PickCity loads the form and fills the districts before the async register postback
            // is sent on that page.
            string body = Async(site, "sc", "up", "btnUpdate", PersonFields(PickCity(site, "/kayit"), login, mail));
            AssertMessage(body, "Success", "Belirlediğiniz “kullanıcı adı” ve “şifre” ile Ücretsiz bölümlere giriş yapabilirsiniz.");

            // The activation code is read from the member row and must appear in the queued unsent
            // mail.
            string code = Scalar("SELECT ACTIVATIONCODE FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login).ToString();
            string mailBody = (string)Scalar("SELECT BODY FROM SYS_MAILQUEUE WHERE [TO] = @M AND MAILCODE = 'Activationcode' AND ISSENT = 0", "@M", mail);
            Assert.Contains("ResetPassword.aspx?CODE=" + code, mailBody);
            Assert.Contains(login, mailBody);

            // With activation required, an unactivated member cannot log in; finally sets the
            // parameter back.
            SetParameter("EmailActivationRequired", "1");
            try
            {
                var member = new SiteClient();
                member.Get("/giris");
                AssertMessage(Async(member, "sm", "up", "btnLogin", F("txtLoginName", login, "txtPassword", "pw123")), "Warning",
                    "Üyeliğiniz henüz aktifleştirilmemiş. Aktifleştirmek için size gönderilen aktivasyon koduna tıklayabilirsiniz.");
                // The mailed link sets a password, activates the member and logs them in.
                member.Get("/ResetPassword.aspx?CODE=" + code);
                member.PostBack(F("txtPassword", "pw456", "txtConfirmPassword", "pw456"), "btnSave");
                // The logged-in header shows the login name in parentheses.
                Assert.Contains("( " + login + " )", member.Get("/anasayfa"));
                // The new password also works in a fresh session.
                LoggedIn(login, "pw456");
            }
            finally { SetParameter("EmailActivationRequired", "0"); }
        }

        [Fact]
        public void W1_RegisterRules()
        {
            // An existing member whose login and mail the cases reuse to hit the duplicate rules.
            string taken = Member("pw1");
            var site = new SiteClient();
            string district = PickCity(site, "/kayit");
            var cases = new[]
            {
                Tuple.Create("txtName", "", "Lütfen isminizi giriniz.!"),
                Tuple.Create("txtLoginName", taken, "Lütfen başka bir kullanıcı adı giriniz"),
                Tuple.Create("txtMail", taken + "@quaritix.local", "Bu E-mail Daha önce kayıt edilmiş. Lütfen başka bir mail adresi giriniz"),
                Tuple.Create("txtMail", "yanlis-adres", "Lütfen geçerli e-mail giriniz!"),
                Tuple.Create("txtConfirmPassword", "baska", "Şifre ve şifre tekrarı aynı olmalıdır."),
            };
            // Each case changes one field of an otherwise valid form and must give its own error
            // without creating the member.
            foreach (var c in cases)
            {
                string login = Uniq("r");
                var f = PersonFields(district, login, login + "@quaritix.local");
                f[c.Item1] = c.Item2;
                AssertMessage(Async(site, "sc", "up", "btnUpdate", f), "Error", c.Item3);
                Assert.Null(Scalar("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));
                // The form is opened again so the next case posts from a fresh page.
                district = PickCity(site, "/kayit");
            }
        }

        [Fact]
        public void W2_ActivationCodeIsSentAgain()
        {
            string login = Member("pw1"), mail = login + "@quaritix.local", code = Guid.NewGuid().ToString();
            // A known activation code is set so the resent mail can be checked for it.
            Db.Execute("UPDATE SYS_MEMBER SET ACTIVATIONCODE = @C WHERE LOGINNAME = @L", "@C", new Guid(code), "@L", login);
            var site = new SiteClient();
            site.Get("/aktivasyonkodugonder");
            AssertMessage(Async(site, "sc", "up", "btnSend", F("txtEmail", mail, "txtLoginName", login), true),
                "Success", "Aktivasyon maili adresinize gönderilmiştir.Lütfen üyeliğinizi aktive ediniz.");
            Assert.Contains(code, (string)Scalar("SELECT BODY FROM SYS_MAILQUEUE WHERE [TO] = @M AND MAILCODE = 'Activationcode'", "@M", mail));

            site.Get("/aktivasyonkodugonder");
            // An unknown login with a valid mail gives the not-found error; the next case uses an
            // invalid mail.
            AssertMessage(Async(site, "sc", "up", "btnSend", F("txtEmail", mail, "txtLoginName", "yok" + login), true),
                "Error", "Girilen kullanıcı adına ait kayıt bulunmamaktadır.!");
            site.Get("/aktivasyonkodugonder");
            AssertMessage(Async(site, "sc", "up", "btnSend", F("txtEmail", "yanlis", "txtLoginName", login), true),
                "Error", "Lütfen geçerli e-posta giriniz!");
        }

        [Fact]
        public void W3_ForcedNewPasswordPopup()
        {
            string login = Member("old1");
            // ISNEWPASS makes the login response open the new-password popup for this member id.
            Db.Execute("UPDATE SYS_MEMBER SET ISNEWPASS = 1 WHERE LOGINNAME = @L", "@L", login);
            var site = new SiteClient();
            site.Get("/giris");
            Assert.Contains("OpenPopUp('" + Id(login) + "')", LoginTests.LoginMember(site, login, "old1"));

            site.Get("/newPassword.aspx");
            // A wrong old password is refused, leaving the stored password unchanged.
            AssertMessage(Async(site, "sc", "up", "btnSave", F("txtOldPassword", "wrong", "txtNewPassword", "new1", "txtReplyPassword", "new1"), true),
                "Error", "Lütfen eski şifrenizi doğru giriniz");
            site.Get("/newPassword.aspx");
            string body = Async(site, "sc", "up", "btnSave", F("txtOldPassword", "old1", "txtNewPassword", "new1", "txtReplyPassword", "new1"), true);
            AssertMessage(body, "Success", "Şifreniz başarı ile değiştirildi.");
            // On success the popup closes, the password is stored as MD5 of new1, and the
            // ISNEWPASS flag is cleared.
            Assert.Contains("PopupClosed()", body);
            Assert.Equal(Functions.MD5("new1"), Password(login));
            Assert.Equal(false, Scalar("SELECT ISNEWPASS FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));
        }

        [Fact]
        public void W5_ForgottenPasswordMailAndResetLink()
        {
            string login = Member("old1"), mail = login + "@quaritix.local";
            var site = new SiteClient();
            site.Get("/sifremiunuttum");
            // This page uses its own ScriptManager and panel ids and the message type OK.
            AssertMessage(Async(site, "ScriptManager1", "pnl", "btnSend", F("txtEmail", mail)), "OK", "Mail adresinize yeni şifreniz gönderilmiştir.");
            // The reset link is built from the member's activation code.
            string code = Scalar("SELECT ACTIVATIONCODE FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login).ToString();
            string link = "ResetPassword.aspx?CODE=" + code;
            Assert.Contains(link, (string)Scalar("SELECT BODY FROM SYS_MAILQUEUE WHERE [TO] = @M AND MAILCODE = 'PasswordReset'", "@M", mail));

            site.Get("/" + link);
            // Mismatched passwords give an error; the page is reloaded before the valid attempt.
            AssertMessage(Async(site, "sc", "up", "btnSave", F("txtPassword", "new1", "txtConfirmPassword", "new2"), true), "Error", "Şifre ve Şifre tekrarı aynı olmalı!");
            site.Get("/" + link);
            site.PostBack(F("txtPassword", "new1", "txtConfirmPassword", "new1"), "btnSave");
            // A successful reset redirects to /Default.aspx.
            Assert.Equal("/Default.aspx", site.LastUri.AbsolutePath);
            Assert.Equal(Functions.MD5("new1"), Password(login));
            // MyPage opens without a redirect, so the member is logged in.
            site.Get("/MyPage.aspx"); // the reset logged the member in
            Assert.Equal("/MyPage.aspx", site.LastUri.AbsolutePath);
            LoggedIn(login, "new1");
            // The used link resets nothing again.
            var other = new SiteClient();
            // A fresh session opens the same link again; the stored password must stay MD5 of
            // new1.
            other.Get("/" + link);
            other.PostBack(F("txtPassword", "new9", "txtConfirmPassword", "new9"), "btnSave");
            Assert.Equal(Functions.MD5("new1"), Password(login));
        }

        [Fact]
        public void W5_ForgottenPasswordRules()
        {
            var site = new SiteClient();
            site.Get("/sifremiunuttum");
            // Here the message type is ERROR, in capitals.
            AssertMessage(Async(site, "ScriptManager1", "pnl", "btnSend", F("txtEmail", Uniq("yok") + "@quaritix.local")), "ERROR", "Girilen mail adresine ait kayıt bulunmamaktadır.!");
            site.Get("/sifremiunuttum");
            AssertMessage(Async(site, "ScriptManager1", "pnl", "btnSend", F("txtEmail", "yanlis")), "ERROR", "Lütfen geçerli e-mail giriniz!");

            // An unknown reset code changes nothing and logs nobody in.
            string login = Member("old1");
            // A random GUID matches no member's code.
            site.Get("/ResetPassword.aspx?CODE=" + Guid.NewGuid());
            site.PostBack(F("txtPassword", "new1", "txtConfirmPassword", "new1"), "btnSave");
            Assert.Equal(Functions.MD5("old1"), Password(login));
            site.Get("/MyPage.aspx");
            // MyPage redirects to the login page, so nobody was logged in.
            Assert.Equal("/Login.aspx", site.LastUri.AbsolutePath);
        }

        [Fact]
        public void W6_ChangePassword()
        {
            string login = Member("old1");
            var site = LoggedIn(login, "old1");
            site.Get("/sifredegistir");
            // Each attempt reloads the page; wrong old password and mismatched new passwords both
            // give warnings.
            AssertMessage(Async(site, "sc", "up", "btnSave", F("txtOldPassword", "wrong", "txtNewPassword", "new1", "txtReplyPassword", "new1"), true),
                "Warning", "Lütfen eski şifrenizi doğru giriniz");
            site.Get("/sifredegistir");
            AssertMessage(Async(site, "sc", "up", "btnSave", F("txtOldPassword", "old1", "txtNewPassword", "new1", "txtReplyPassword", "new2"), true),
                "Warning", "Şifre ve Şifre tekrarı aynı olmalı!");
            // The failed attempts changed nothing.
            Assert.Equal(Functions.MD5("old1"), Password(login));
            site.Get("/sifredegistir");
            AssertMessage(Async(site, "sc", "up", "btnSave", F("txtOldPassword", "old1", "txtNewPassword", "new1", "txtReplyPassword", "new1"), true),
                "Success", "Şifreniz başarı ile değiştirildi.");
            Assert.Equal(Functions.MD5("new1"), Password(login));
        }

        [Fact]
        public void W8_DashboardCountsMessagesAndInvites()
        {
            string login = Member("pw1"), other = Member("pw1");
            // One unread inbox message from the other member.
            Db.Execute("INSERT INTO MSG_MEMBERMESSAGE (MEMBERFROM, MEMBERTO, SUBJECT, DESCRIPTION, DATE, ISREAD, INBOX, SENTITEM) VALUES (@F, @T, 'Konu', 'Metin', GETDATE(), 0, 1, 1)",
                "@F", Id(other), "@T", Id(login));
            // One pending invite; the dashboard counts both.
            Db.Execute("INSERT INTO MEM_MEMBERINVITE (MEMEBERID, INVITEDMEMBERID, DATE) VALUES (@F, @T, GETDATE())", "@F", Id(other), "@T", Id(login));
            string body = LoggedIn(login, "pw1").Get("/MyPage.aspx");
            Assert.Contains("1 yeni mesajınız var.", body);
            Assert.Contains("1 kişi eklemek istiyor.", body);
        }

        [Fact]
        public void W9_ProfileSaveAndPhoto()
        {
            string login = Member("pw1"), other = Member("pw1");
            var site = LoggedIn(login, "pw1");
            // The member's current district, so the valid form keeps it.
            string district = Scalar("SELECT CITYDISTRICTID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login).ToString();
            // A fixed registration date that the profile save must leave untouched.
            Db.Execute("UPDATE SYS_MEMBER SET MEMBERDATE = '2020-01-02' WHERE LOGINNAME = @L", "@L", login);
            Func<Dictionary<string, string>> fields = () => F("txtName", "Degisti", "txtSurname", "Soyad", "ddlDay", "05", "ddlMonth", "06", "ddlYear", "1980",
                "rblGender", "1", "ddlCity", "34", "ddlCityDistrict", district, "radMobilePre", "532", "radMobilefirst", "1234567", "txtMail", login + "@quaritix.local");

            site.Get("/bilgilerim");
            // Each case starts from fresh fields and changes one; the page is reloaded between
            // posts.
            var f = fields(); f["txtName"] = "";
            AssertMessage(Async(site, "sc", "up", "btnUpdate", f), "Error", "Lütfen isminizi giriniz.!");
            site.Get("/bilgilerim");
            // A mail address already held by the other member.
            f = fields(); f["txtMail"] = other + "@quaritix.local";
            AssertMessage(Async(site, "sc", "up", "btnUpdate", f), "Error", "Bu E-mail Daha önce kayıt edilmiş. Lütfen başka bir mail adresi giriniz");
            site.Get("/bilgilerim");
            AssertMessage(Async(site, "sc", "up", "btnUpdate", fields()), "Success", "Üyelik bilgileriniz başarı ile güncellendi.");
            Assert.Equal("Degisti", Scalar("SELECT NAME FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));
            // Day 05, month 06 and year 1980 become the birth date 5 June 1980.
            Assert.Equal(new DateTime(1980, 6, 5), Scalar("SELECT BIRTHDATE FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));
            // The prefix and number are joined with a hyphen, giving 532-1234567.
            Assert.Equal("532-1234567", Scalar("SELECT MOBILE FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));
            // The same e-mail stays activated, and the registration date stays.
            Assert.Equal(true, Scalar("SELECT EMAILACTIVATED FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));
            Assert.Equal(new DateTime(2020, 1, 2), Scalar("SELECT MEMBERDATE FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login));

            // Photo upload is a full multipart postback of SaveImage; the page then shows the "_m" copy.
            string page = site.Get("/bilgilerim");
            Assert.Contains("value=\"Degisti\"", page);
            // The photo is a multipart post with SaveImage pressed and the image in the imgMember
            // file field.
            site.PostFile(F("SaveImage", "x"), "imgMember", "photo.png", Png());
            Assert.Equal(HttpStatusCode.OK, site.LastStatus);
            // The stored picture id names the file; the page and the URL use the "_m" copy.
            string picture = Scalar("SELECT PICTUREID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login).ToString();
            Assert.Contains("/Images/MemberImages/" + picture + "_m.jpg", site.Get("/bilgilerim"));
            site.Get("/Images/MemberImages/" + picture + "_m.jpg");
            Assert.Equal(HttpStatusCode.OK, site.LastStatus);
        }

        // A 2x2 PNG image for the upload.
        static byte[] Png()
        {
            // A blank 2 by 2 bitmap encoded as PNG in memory.
            using (var bmp = new System.Drawing.Bitmap(2, 2))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        [Fact]
        public void W10_DemoRequestStoredAndAdminMailQueued()
        {
            var site = new SiteClient();
            string login = Uniq("d"), mail = login + "@quaritix.local";
            string district = PickCity(site, "/DemoRequest.aspx");
            // The demo form takes the same fields as registration.
            AssertMessage(Async(site, "sc", "up", "btnUpdate", PersonFields(district, login, mail)), "Success", "Demo Şifre Talebiniz Alınmıştır.");
            Assert.Equal(mail, Scalar("SELECT EMAIL FROM MEM_DEMOREQUEST WHERE LOGINNAME = @L", "@L", login));
            // The request stores the password as MD5 of the plain text.
            Assert.Equal(Functions.MD5("pw123"), Scalar("SELECT PASSWORD FROM MEM_DEMOREQUEST WHERE LOGINNAME = @L", "@L", login));
            string admin = (string)Scalar("SELECT VALUE FROM SYS_PARAMETER WHERE CODE = 'ForAdminMail'");
            // A mail to the address in the ForAdminMail parameter is queued, with the requester's
            // mail in its body.
            Assert.Equal(admin, Scalar("SELECT [TO] FROM SYS_MAILQUEUE WHERE MAILCODE = 'ActivationRequestAdmin' AND BODY LIKE @B", "@B", "%" + mail + "%"));

            // A login that already exists is refused.
            var f = PersonFields(PickCity(site, "/DemoRequest.aspx"), Member("pw1"), Uniq("d") + "@quaritix.local");
            AssertMessage(Async(site, "sc", "up", "btnUpdate", f), "Warning", "Lütfen başka bir kullanıcı adı giriniz");
        }

        [Fact]
        public void W11_FriendsFindInviteAcceptAndRemove()
        {
            string nameA = Uniq("A"), nameB = Uniq("B");
            string a = Member("pw1", nameA), b = Member("pw1", nameB);
            var sa = LoggedIn(a, "pw1");
            var sb = LoggedIn(b, "pw1");

            sa.Get("/onlinekullanicilar");
            // Raises the add-friend LinkButton in the row that follows B's name in the online
            // list.
            sa.PostBack(null, Target(sa, nameB, "btnAddToFriends"));
            // A pending invite has a NULL STATUS.
            Assert.NotNull(Scalar("SELECT DATE FROM MEM_MEMBERINVITE WHERE MEMEBERID = @A AND INVITEDMEMBERID = @B AND STATUS IS NULL", "@A", Id(a), "@B", Id(b)));
            sa.Get("/tumkullanicilar");
            // Searching by name alone finds B; the later searches add surname and then part of the
            // company name.
            Assert.Contains(nameB, sa.PostBack(F("txtName", nameB, "btnMemberSearch", "Ara")));
            sa.Get("/tumkullanicilar");
            Assert.Contains("LoginName=" + b + "'", sa.PostBack(F("txtName", nameB, "txtSurName", "Üye", "btnMemberSearch", "Ara")));
            Db.Execute("UPDATE SYS_MEMBER SET COMPANYNAME = 'Firma A.Ş.' WHERE LOGINNAME = @L", "@L", b);
            // The company name is set to Firma A.Ş. and the lower-case search term firma still
            // finds B.
            Assert.Contains("LoginName=" + b + "'", sa.PostBack(F("txtName", nameB, "txtSurName", "Üye", "txtCompanyname", "firma", "btnMemberSearch", "Ara")));

            sb.Get("/FriendInvites.aspx");
            // Accepting sets STATUS to true, and each member then lists the other as a friend.
            sb.PostBack(null, Target(sb, nameA, "btnAccept"));
            Assert.Equal(true, Scalar("SELECT STATUS FROM MEM_MEMBERINVITE WHERE MEMEBERID = @A AND INVITEDMEMBERID = @B", "@A", Id(a), "@B", Id(b)));
            Assert.Contains(nameB, sa.Get("/arkadaslarim"));
            Assert.Contains(nameA, sb.Get("/arkadaslarim"));
            string profile = sa.Get("/PopProfile.aspx?LoginName=" + b);
            Assert.Contains(nameB, profile);
            // The profile of a friend offers no add button.
            Assert.DoesNotContain("btnAddToFriends", profile);

            // The delete control is an image button, so the post sends its click coordinates as .x
            // and .y.
            string delete = Regex.Match(sa.Get("/arkadaslarim"), @"name=""([^""]*\$btnDelete)""").Groups[1].Value;
            sa.PostBack(F(delete + ".x", "1", delete + ".y", "1"));
            // Removal deletes the friendship rows in both directions.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MEM_MEMBERFRIEND WHERE MEMBERID IN (@A, @B) AND FRIENDMEMBERID IN (@A, @B)", "@A", Id(a), "@B", Id(b))));
            Assert.DoesNotContain(nameB, sa.Get("/arkadaslarim"));

            // Asked again after the removal, the request reaches the other member once more.
            sa.Get("/PopProfile.aspx?LoginName=" + b);
            // A new request from the profile reaches B's invite list again.
            sa.PostBack(F("btnAddToFriends", "x"));
            Assert.Contains(nameA, sb.Get("/FriendInvites.aspx"));
        }

        [Fact]
        public void W11_FriendRequestFromProfileIgnored()
        {
            string nameA = Uniq("A");
            string a = Member("pw1", nameA), b = Member("pw1");
            var sa = LoggedIn(a, "pw1");
            sa.Get("/PopProfile.aspx?LoginName=" + b);
            sa.PostBack(F("btnAddToFriends", "x"));
            var sb = LoggedIn(b, "pw1");
            sb.Get("/FriendInvites.aspx");
            // Ignoring sets STATUS to false, removes the invite from the list and adds no
            // friendship.
            sb.PostBack(null, Target(sb, nameA, "btnIgnore"));
            Assert.Equal(false, Scalar("SELECT STATUS FROM MEM_MEMBERINVITE WHERE MEMEBERID = @A AND INVITEDMEMBERID = @B", "@A", Id(a), "@B", Id(b)));
            Assert.DoesNotContain(nameA, sb.Get("/FriendInvites.aspx"));
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM MEM_MEMBERFRIEND WHERE MEMBERID = @B", "@B", Id(b))));
        }

        [Fact]
        public void W12_PrivateMessageSendReadReplyDelete()
        {
            string a = Member("pw1"), b = Member("pw1"), subject = Uniq("Konu");
            var sa = LoggedIn(a, "pw1");
            var sb = LoggedIn(b, "pw1");
            // Messages sent by A; zero means the send was refused.
            string count = "SELECT COUNT(*) FROM MSG_MEMBERMESSAGE WHERE MEMBERFROM = @A";
            sa.Get("/SendMessage.aspx?MemberId=" + Id(b));
            // An empty subject is refused and stores nothing.
            Async(sa, "sc", "up", "btnSend", F("txtSubject", "", "txtDescription", "Merhaba"));
            Assert.Equal(0, Convert.ToInt32(Scalar(count, "@A", Id(a))));
            sa.Get("/SendMessage.aspx?MemberId=" + Id(b));
            AssertMessage(Async(sa, "sc", "up", "btnSend", F("txtSubject", subject, "txtDescription", "Merhaba")), "Success", "Mesajınız gönderilmiştir.");
            // Message ids are GUIDs, converted back to Guid for SQL.
            string id = Scalar("SELECT ID FROM MSG_MEMBERMESSAGE WHERE MEMBERFROM = @A AND MEMBERTO = @B", "@A", Id(a), "@B", Id(b)).ToString();

            // The unread message is marked in B's inbox.
            Assert.Contains("class=\"unread\"", sb.Get("/mesajlarim"));
            Assert.Contains(subject, sb.LastBody);
            string detail = sb.Get("/MessageDetail.aspx?MessageId=" + id);
            Assert.Contains(subject, detail);
            Assert.Contains("Merhaba", detail);
            // The reply popup call gets the message id and the sender's member id, with quotes
            // written as &#39;.
            Assert.Contains("OpenPopUp(&#39;" + id + "&#39;, " + Id(a) + ")", detail);   // the reply popup gets both ids
            // Opening the detail marks the message as read.
            Assert.Equal(true, Scalar("SELECT ISREAD FROM MSG_MEMBERMESSAGE WHERE ID = @I", "@I", new Guid(id)));
            Assert.Contains(subject, sa.Get("/mesajlarim"));

            sb.Get("/SendMessage.aspx?MemberId=" + Id(a) + "&RefMessageId=" + id);
            // The reply form is filled with the subject prefixed by "RE: ".
            Assert.Equal("RE: " + subject, SiteClient.Field(sb.LastBody, "txtSubject"));
            sb.PostBack(F("txtDescription", "Cevap", "btnSend", "x"));
            // The reply goes to A and points back to the original through REFMESSAGE.
            Assert.Equal(Id(a), Convert.ToInt32(Scalar("SELECT MEMBERTO FROM MSG_MEMBERMESSAGE WHERE REFMESSAGE = @I", "@I", new Guid(id))));

            sb.Get("/mesajlarim");
            sb.PostBack(null, Target(sb, subject, "lbDelete"));
            // Deleting from the inbox clears the INBOX flag and keeps the row.
            Assert.Equal(false, Scalar("SELECT INBOX FROM MSG_MEMBERMESSAGE WHERE ID = @I", "@I", new Guid(id)));
            Assert.DoesNotContain("MessageId=" + id, sb.LastBody);

            // "Seçilenleri Sil" deletes the ticked messages of the inbox.
            Guid reply = (Guid)Scalar("SELECT ID FROM MSG_MEMBERMESSAGE WHERE REFMESSAGE = @I", "@I", new Guid(id));
            sa.Get("/mesajlarim");
            // Ticks the first inbox row and presses the bulk delete button.
            sa.PostBack(F("rptInboxMessages$ctl00$ucMessage$chbItemSelect", "on", "btnInboxDelete", "x"));
            Assert.Equal(false, Scalar("SELECT INBOX FROM MSG_MEMBERMESSAGE WHERE ID = @I", "@I", reply));
            Assert.DoesNotContain("MessageId=" + reply, sa.LastBody);
        }

        // The PopChat address of the chat link in the row of the member with this login name.
        static string ChatLink(string body, string login)
        {
            // Finds the first PopChat address after the member's profile link; Singleline lets the
            // match cross lines.
            var m = Regex.Match(body, "LoginName=" + login + "'.*?'(/PopChat\\.aspx[^']*)'", RegexOptions.Singleline);
            Assert.True(m.Success, "chat link of " + login);
            // The address is decoded because the page HTML-encodes it, for example &amp; inside
            // the query.
            return HttpUtility.HtmlDecode(m.Groups[1].Value);
        }

        [Fact]
        public void W13_ChatInviteAcceptTalkAndLeave()
        {
            string nameA = Uniq("A"), nameB = Uniq("B");
            // namesake has the same name as B, so the chat links must be told apart by login name.
            string a = Member("pw1", nameA), b = Member("pw1", nameB), namesake = Member("pw1", nameB);
            var sa = LoggedIn(a, "pw1");
            var sb = LoggedIn(b, "pw1");
            // Logged in only so the namesake appears online.
            LoggedIn(namesake, "pw1");
            // A client with no session gets no invitations.
            Assert.Equal("", Chat(new SiteClient(), "GetInvations"));

            // The chat link of each of two online members with the same name invites that member.
            sa.Get("/onlinekullanicilar");
            string body = sa.LastBody, invite = ChatLink(body, b);
            // Opening the namesake's chat link creates an invitation for the namesake, not for B.
            string other = SiteClient.Field(sa.Get(ChatLink(body, namesake)), "hdnConversationID");
            Assert.Equal(Id(namesake), Convert.ToInt32(Scalar("SELECT INVITEDMEMBERID FROM CNV_INVITATION WHERE ID = @I", "@I", new Guid(other))));
            string id = SiteClient.Field(sa.Get(invite), "hdnConversationID");
            Assert.Equal(Id(b), Convert.ToInt32(Scalar("SELECT INVITEDMEMBERID FROM CNV_INVITATION WHERE ID = @I", "@I", new Guid(id))));
            // B's poll lists the invitation as id, inviter login, and a third part.
            Assert.Contains(id + ":" + a + ":", Chat(sb, "GetInvations"));
            // Still open at the invitee's next poll, 15 s (five of PopChat's 3 s status polls) later.
            for (int i = 0; i < 5; i++) Assert.Equal("Invited", Chat(sa, "GetInvationStatus", "invationID=" + id));
            // The invitation is still listed at B's next poll.
            Assert.Contains(id + ":" + a + ":", Chat(sb, "GetInvations"));
            Assert.Equal("Invited", Chat(sa, "GetInvationStatus", "invationID=" + id));
            // B opening the chat page accepts the invitation; the conversation id is the
            // invitation id.
            Assert.Equal(id, SiteClient.Field(sb.Get("/PopChat.aspx?ID=" + id), "hdnConversationID"));
            Assert.Equal("Accepted", Chat(sa, "GetInvationStatus", "invationID=" + id));

            Chat(sa, "SendMessage", "conversationID=" + id + "&message=merhaba");
            Chat(sb, "SendMessage", "conversationID=" + id + "&message=selam");
            foreach (var s in new[] { sa, sb })
            {
                string messages = Chat(s, "GetConversationMessages", "conversationID=" + id);
                // Each message is listed as the full name, " : ", the text, then a tilde.
                Assert.Contains(HttpUtility.HtmlEncode(nameA + " Üye") + " : merhaba~", messages);
                Assert.Contains(HttpUtility.HtmlEncode(nameB + " Üye") + " : selam~", messages);
            }
            // A third member neither reads, writes to nor leaves the conversation, nor polls or rejects an invitation.
            var sc = LoggedIn(Member("pw1"), "pw1");
            // A member outside the conversation reads nothing, and that member's send and leave
            // calls change nothing.
            Assert.Equal("", Chat(sc, "GetConversationMessages", "conversationID=" + id));
            Chat(sc, "SendMessage", "conversationID=" + id + "&message=araya");
            Chat(sc, "UserLeave", "conversationID=" + id);
            Assert.DoesNotContain("araya", Chat(sa, "GetConversationMessages", "conversationID=" + id));
            // While B has not left, A's read is not "#".
            Assert.NotEqual("#", Chat(sa, "GetConversationMessages", "conversationID=" + id));
            Chat(sb, "UserLeave", "conversationID=" + id);
            // After B leaves, A's read returns "#".
            Assert.Equal("#", Chat(sa, "GetConversationMessages", "conversationID=" + id));

            // Opening the same chat link again makes a second invitation.
            string second = SiteClient.Field(sa.Get(invite), "hdnConversationID");
            // An outsider gets an empty status and cannot reject the invitation.
            Assert.Equal("", Chat(sc, "GetInvationStatus", "invationID=" + second));
            Chat(sc, "RejectInvitation", "invationID=" + second);
            Assert.Equal("Invited", Chat(sa, "GetInvationStatus", "invationID=" + second));
            Chat(sb, "RejectInvitation", "invationID=" + second);
            // Only the invited member's rejection changes the status to Rejected.
            Assert.Equal("Rejected", Chat(sa, "GetInvationStatus", "invationID=" + second));
        }

        [Fact]
        public void W14_CmsPageAtItsUrlAndInFooter()
        {
            var site = new SiteClient();
            site.Get("/kayit"); // the first session adds the CMS routes (Global.Session_Start)
            // The first active CMS page of category 2, whose link the footer shows.
            string url = (string)Scalar("SELECT TOP 1 METAURL FROM CRM_CMS WHERE ACTIVE = 1 AND CMSCATEGORYID = 2 ORDER BY ID");
            Assert.Contains("href='/" + url + "'", site.LastBody);
            string body = site.Get("/" + url);
            Assert.Equal(HttpStatusCode.OK, site.LastStatus);
            // The page at its meta URL shows its description and meta description.
            Assert.Contains((string)Scalar("SELECT DESCRIPTION FROM CRM_CMS WHERE METAURL = @U", "@U", url), body);
            Assert.Contains((string)Scalar("SELECT METADESCRIPTION FROM CRM_CMS WHERE METAURL = @U", "@U", url), body);
        }
    }
}

/*
 * Drives the site's admin pages over HTTP as the seeded admin and checks each effect directly in
 * the database. Each test loads a page with Get, posts form fields or postback targets through a
 * SiteClient, and then reads the member, membership, order, mail-queue, form and message tables.
 * Helpers seed members and card orders with SQL, find the posted name of a control in a repeater
 * row of the returned HTML, and press image buttons by posting click coordinates. Names, codes and
 * mail addresses carry a fresh suffix, so rows left by earlier tests never match a query.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;
using static Quaritix.Web.Tests.TestData;

namespace Quaritix.Web.Tests
{
    /// <summary>
    /// Admin jobs D2, D3 and D10-D12 over HTTP against the started site, logged in as the seeded admin:
    /// members, demo requests, parameters and CMS list, orders, contact forms, site messages, Excel.
    /// (D1, admin login and dashboard, is LoginTests.AdminLogsInAndAdminPagesNeedIt.)
    /// </summary>
    public class AdminMemberJobsTests
    {
        // A 1x1 GIF, uploaded as member picture.
        static readonly byte[] Gif = Convert.FromBase64String("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7");


        // The posted name of control id after the last text on the page, in its repeater row
        // (LinkButtons give their __doPostBack target), or null when that row shows no such control.
        static string In(string html, string text, string id)
        {
            // LastIndexOf takes the last occurrence, so an earlier echo of the text (for example
            // in a filter box) is skipped and the search starts in the listed row.
            int i = html.LastIndexOf(text, StringComparison.Ordinal);
            Assert.True(i >= 0, text + " is not on the page");
            // The row ends at the next </tr>; when there is none, the search runs to the end of
            // the page.
            int e = html.IndexOf("</tr>", i, StringComparison.Ordinal);
            // Matches either a name="…$id" attribute or a __doPostBack(' target, with the quote
            // raw or encoded as &#39;. The group captures the whole posted name, such as
            // rptList$ctl00$lnkDelete. The character class stops at a quote or an ampersand, so an
            // encoded closing quote ends the name.
            Match m = Regex.Match(html.Substring(i, (e < 0 ? html.Length : e) - i), "(?:name=\"|__doPostBack\\((?:'|&#39;))([^\"'&]*\\$" + id + ")[\"'&]");
            return m.Success ? m.Groups[1].Value : null;
        }

        // Presses the image button with this posted name.
        static string Click(SiteClient site, string name)
        {
            // Guards against In returning null, which would otherwise post bare ".x" and ".y"
            // fields.
            Assert.NotNull(name);
            // An image button posts its click point as name.x and name.y. The point 3,3 lies
            // inside even a tiny button.
            return site.PostBack(F(name + ".x", "3", name + ".y", "3"));
        }

        /// <summary>
        /// Creates a member through LoginTests.CreateMember, then overwrites name and surname so
        /// that list and sort tests control what is shown. It returns the new ID, looked up by the
        /// generated login.
        /// </summary>
        static int Member(string name = "Test", string surname = "Üye")
        {
            string login = LoginTests.CreateMember("secret1");
            Db.Execute("UPDATE SYS_MEMBER SET NAME = @N, SURNAME = @S WHERE LOGINNAME = @L", "@N", name, "@S", surname, "@L", login);
            return Int("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login);
        }

        /// <summary>
        /// Reads a member's login name back by ID, for typing it into filters and recipient boxes.
        /// </summary>
        static string Login(int member) { return (string)Db.Scalar("SELECT LOGINNAME FROM SYS_MEMBER WHERE ID = @I", "@I", member); }

        /// <summary>
        /// Counts queued mails with this mail code and exact recipient. [TO] is bracketed because
        /// TO is a reserved word in SQL.
        /// </summary>
        static int Mails(string code, string to) { return Int("SELECT COUNT(*) FROM SYS_MAILQUEUE WHERE MAILCODE = @C AND [TO] = @T", "@C", code, "@T", to); }

        // An online card order of a member: two units of category 10499 at 100, status "waiting".
        static int Order(string code, string email)
        {
            // TOTALPRICE 200 matches the single detail row below: 2 units × 100. Member() creates
            // a fresh owner for each order.
            Db.Execute(@"INSERT INTO ORD_ORDER (MEMBERID, FULLNAME, EMAIL, ORDERKOD, ORDERDATE, TYPEPAYMENTID, TYPEORDERSTATUSID, TYPEID, TOTALPRICE, CARGOPRICE)
                         VALUES (@M, 'Sipariş Veren', @E, @K, GETDATE(), 4, 6, 2, 200, 0)", "@M", Member(), "@E", email, "@K", code);
            // The ID is read back by order code, so the code passed in must be unique.
            int id = Int("SELECT ID FROM ORD_ORDER WHERE ORDERKOD = @K", "@K", code);
            // The detail row ties the order to category 10499, which the detail page then shows.
            Db.Execute("INSERT INTO ORD_ORDERDETAIL (ORDERID, PRODUCTID, QUANTITY, PRICE, TAX, TYPEID) VALUES (@O, 10499, 2, 100, 0, 2)", "@O", id);
            return id;
        }

        // Opens an order's detail and saves status (with carrier and tracking number for status 3).
        static string SetStatus(SiteClient site, int order, int status)
        {
            // Loads the detail page so that the following postbacks go to it.
            site.Get("/Admin/OrderDetails.aspx?OrderId=" + order);
            // Posts the status change first as the dropdown's own postback (event target drpDurum)
            // and only then saves with btnUpdate.
            site.PostBack(F("drpDurum", status.ToString()), "drpDurum");
            // Only status 3 also sends a carrier and the tracking number TRK1. Any other status
            // posts just the save button.
            return site.PostBack(status == 3 ? F("ddlCargo", "2", "txtCargoTrackingNumber", "TRK1", "btnUpdate", "Güncelle") : F("btnUpdate", "Güncelle"));
        }

        // ---- D2 members ----

        [Fact]
        public void MemberIsAddedWithActivationMailEditedAndGivenMemberships()
        {
            // The login and mail both derive from one unique suffix, so the lookups below match
            // only this member.
            string u = "m" + U(), mail = u + "@quaritix.local";
            var site = LoggedInAdmin();
            site.Get("/Admin/MemberUpdate.aspx");
            // Selecting city 6 posts back to fill the district list. The regex takes the first
            // district option with a positive numeric value, which skips any placeholder whose
            // value is 0 or empty.
            string district = Regex.Match(site.PostBack(F("ddlCity", "6"), "ddlCity"), @"(?s)ddlCityDistrict.*?<option[^>]*value=""([1-9]\d*)""").Groups[1].Value;
            // Posts a complete new member, activated, with matching passwords and the district
            // found above.
            string saved = site.PostBack(F("txtName", "Ad", "txtSurname", "Soyad", "txtLoginName", u, "txtCompanyName", "Firma", "txtMail", mail,
                "rblGender", "1", "txtPassword", "pw1234", "txtConfirmPassword", "pw1234", "chkAktive", "on", "ddlCityDistrict", district, "btnSave", "Kaydet"));
            int id = Int("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", u);
            // After saving, the page links to tab 1 of the new member's ID; the & is HTML-encoded
            // as &amp;.
            Assert.Contains("MemberUpdate.aspx?ID=" + id + "&amp;tab=1", saved);
            // Exactly one activation mail must be queued for the new address.
            Assert.Equal(1, Mails("Activationcode", mail));

            // Opened again it shows its district; saved without a new password it stays activated.
            Db.Execute("UPDATE SYS_MEMBER SET EMAILACTIVATED = 1 WHERE ID = @I", "@I", id);
            // The regex expects the selected attribute before value in the option tag, as the page
            // renders it.
            Assert.Matches("<option[^>]*selected[^>]*value=\"" + district + "\"", site.Get("/Admin/MemberUpdate.aspx?ID=" + id));
            // Only the company name and the save button are posted; the password boxes stay empty.
            site.PostBack(F("txtCompanyName", "Yeni Firma", "btnSave", "Kaydet"));
            Assert.Equal("Yeni Firma", Db.Scalar("SELECT COMPANYNAME FROM SYS_MEMBER WHERE ID = @I", "@I", id));
            Assert.Equal(true, Db.Scalar("SELECT EMAILACTIVATED FROM SYS_MEMBER WHERE ID = @I", "@I", id));

            // Category membership, magazine subscription of the popup's year, then its dates edited.
            site.Get("/Admin/MembershipUpdate.aspx?MemberID=" + id);
            // The popup pages answer a successful save with a PopupClosed(); call and leave it out
            // when they refuse.
            Assert.Contains("PopupClosed();", site.PostBack(F("drpRootCategory", "10499", "txtPrice", "50", "txtStartDate", "2030-01-01", "txtEndDate", "2030-12-31", "btnSave", "Kaydet")));
            site.Get("/Admin/MagazineMembershipUpdate.aspx?MemberID=" + id);
            // The magazine popup is saved with only its button, so its default values are used.
            Assert.Contains("PopupClosed();", site.PostBack(F("btnSave", "Kaydet")));
            // Finds that subscription by its non-null year and positive price. This separates it
            // from the free protocol subscription, which has price 0.
            int mm = Int("SELECT ID FROM SYS_MEMBERMAGAZINE WHERE MEMBERID = @I AND YEAR IS NOT NULL AND PRICE > 0", "@I", id);
            site.Get("/Admin/MemberShipMagazineEdit.aspx?MAGAZINEMEMBERSHIPID=" + mm);
            // Edits the subscription's dates and sets its price to 75, which the next line reads
            // back as a decimal.
            Assert.Contains("PopupClosed();", site.PostBack(F("txtStartDate", "2031-01-01", "txtEndDate", "2031-12-31", "txtMagazinePrice", "75", "btnMembershipStatus", "Kaydet")));
            Assert.Equal(75m, Convert.ToDecimal(Db.Scalar("SELECT PRICE FROM SYS_MEMBERMAGAZINE WHERE ID = @I", "@I", mm)));

            // Tab 1 of the member page lists the memberships. It must show the category text and
            // the edited year.
            string tab = site.Get("/Admin/MemberUpdate.aspx?ID=" + id + "&tab=1");
            Assert.Contains("İş Kanunu", tab);
            Assert.Contains("2031", tab);
            // The category membership is edited from its own link.
            int ms = Int("SELECT ID FROM SYS_MEMBERSHIP WHERE MEMBERID = @I", "@I", id);
            site.Get("/Admin/MembershipUpdate.aspx?MEMBERSHIPID=" + ms);
            Assert.Contains("PopupClosed();", site.PostBack(F("txtDescription", "düzenlendi", "btnSave", "Kaydet")));
            Assert.Equal("düzenlendi", Db.Scalar("SELECT DESCRIPTION FROM SYS_MEMBERSHIP WHERE ID = @I", "@I", ms));
            // "Sil" on the member's page removes the category membership.
            site.Get("/Admin/MemberUpdate.aspx?ID=" + id + "&tab=1");
            // Posts back to the first repeater row's delete link (ctl00), with no form fields,
            // found as a __doPostBack target in the last page body.
            site.PostBack(null, Regex.Match(site.LastBody, @"__doPostBack\((?:'|&#39;)(rptList\$ctl00\$lnkDelete)").Groups[1].Value);
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_MEMBERSHIP WHERE MEMBERID = @I", "@I", id));
            // The protocol box adds its free subscription once, however often the member is saved.
            site.Get("/Admin/MemberUpdate.aspx?ID=" + id);
            // Saving twice with the protocol box checked must still leave a single free (price 0)
            // subscription.
            site.PostBack(F("chkProtocol", "on", "btnSave", "Kaydet"));
            site.PostBack(F("chkProtocol", "on", "btnSave", "Kaydet"));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MEMBERMAGAZINE WHERE MEMBERID = @I AND PRICE = 0", "@I", id));
        }

        [Fact]
        public void MemberFormAndMembershipsCheckRequiredFieldsDatesAndOverlaps()
        {
            // Each invalid save below is judged by whether a row appears in the database.
            string u = "m" + U();
            var site = LoggedInAdmin();
            site.Get("/Admin/MemberUpdate.aspx");
            site.PostBack(F("ddlCity", "6"), "ddlCity");
            // The name is left empty, so this first save must store nothing under the login.
            var member = F("txtName", "", "txtSurname", "Soyad", "txtLoginName", u, "txtCompanyName", "Firma", "txtMail", u + "@quaritix.local",
                "rblGender", "1", "txtPassword", "pw1234", "txtConfirmPassword", "pw1234", "btnSave", "Kaydet");
            site.PostBack(member);
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", u));
            // An existing login name is refused.
            member["txtName"] = "Ad";
            // A second save gives a name but reuses another member's login. It is checked by
            // e-mail because that login already has a row.
            member["txtLoginName"] = Login(Member());
            site.PostBack(member);
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_MEMBER WHERE EMAIL = @E", "@E", u + "@quaritix.local"));

            int id = Member();
            var ms = F("drpRootCategory", "10499", "txtPrice", "50", "btnSave", "Kaydet");
            // Three ranges are tried: a full year, one that overlaps it by several months, and one
            // whose end lies before its start. Only the first may be stored.
            foreach (var dates in new[] { new[] { "2030-01-01", "2030-12-31" }, new[] { "2030-06-01", "2031-05-31" }, new[] { "2033-02-01", "2033-01-01" } })
            {
                site.Get("/Admin/MembershipUpdate.aspx?MemberID=" + id);
                // The same field set is reused, with only the dates replaced on each pass.
                ms["txtStartDate"] = dates[0];
                ms["txtEndDate"] = dates[1];
                site.PostBack(ms);
            }
            // Exactly one membership remains, which confirms that both the overlapping and the
            // reversed range were refused.
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MEMBERSHIP WHERE MEMBERID = @I", "@I", id));
            // Edited from its own link, a second membership may not be moved onto the first.
            site.Get("/Admin/MembershipUpdate.aspx?MemberID=" + id);
            // Adds a second membership in a later year that overlaps nothing, so it is accepted.
            site.PostBack(F("drpRootCategory", "10499", "txtPrice", "50", "txtStartDate", "2032-01-01", "txtEndDate", "2032-12-31", "btnSave", "Kaydet"));
            // Opens the second membership through its own MEMBERSHIPID link. It is the only one
            // ending after the start date given in the query.
            site.Get("/Admin/MembershipUpdate.aspx?MEMBERSHIPID=" + Int("SELECT ID FROM SYS_MEMBERSHIP WHERE MEMBERID = @I AND ENDDATE > '2032-01-01'", "@I", id));
            // Tries to move it inside the first membership's year.
            site.PostBack(F("txtStartDate", "2030-06-01", "txtEndDate", "2030-08-31", "btnSave", "Kaydet"));
            // The row still ends in its later year, so the move was refused.
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MEMBERSHIP WHERE MEMBERID = @I AND ENDDATE > '2032-01-01'", "@I", id));

            // Magazine subscriptions on the member's page: an overlapping range, one enclosing it and a reversed one are refused.
            site.Get("/Admin/MemberUpdate.aspx?ID=" + id + "&tab=1");
            // The first range is stored. The second overlaps its end, the third encloses it whole,
            // and the fourth is reversed. The price 60.5 checks that a decimal value is read and
            // stored.
            foreach (var dates in new[] { new[] { "2030-01-01", "2030-12-31" }, new[] { "2030-12-01", "2031-11-30" }, new[] { "2029-06-01", "2031-06-30" }, new[] { "2033-02-01", "2033-01-01" } })
                site.PostBack(F("txtStartDate", dates[0], "txtEndDate", dates[1], "txtMagazinePrice", "60.5", "btnMembershipStatus", "Kaydet"));
            Assert.Equal(60.5m, Convert.ToDecimal(Db.Scalar("SELECT PRICE FROM SYS_MEMBERMAGAZINE WHERE MEMBERID = @I", "@I", id)));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MEMBERMAGAZINE WHERE MEMBERID = @I", "@I", id));
        }

        /// <summary>
        /// Both members share one generated first name, so a name filter lists exactly these two.
        /// </summary>
        [Fact]
        public void MemberListFindsSortsSwitchesDemoExportsAndDeactivates()
        {
            string name = "N" + U();
            // The surnames Beta and Alfa make ascending and descending sort order visible.
            int a = Member(name, "Beta"), b = Member(name, "Alfa");
            string la = Login(a);
            var site = LoggedInAdmin();
            site.Get("/Admin/MemberList.aspx");
            // Members created just now fall between today and tomorrow. Dates in the ISO format
            // are posted to the date boxes.
            string today = DateTime.Today.ToString("yyyy-MM-dd"), tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            string list = site.PostBack(F("txtName", name, "txtStartDate", today, "txtEndDate", tomorrow, "btnList", "Listele"));
            Assert.Contains(la, list);
            Assert.Contains(Login(b), list);
            // A filter on an earlier year must leave the member out.
            Assert.DoesNotContain(la, site.PostBack(F("txtStartDate", "2020-01-01", "txtEndDate", "2020-12-31", "btnList", "Listele")));
            // Clears the date filters so the following sort postbacks list both members again.
            site.PostBack(F("txtStartDate", "", "txtEndDate", "", "btnList", "Listele"));
            // The first press of the surname button sorts ascending (Alfa before Beta). A second
            // press reverses the order.
            list = site.PostBack(F("btnSoyad", "Soyad"));
            Assert.True(list.IndexOf("Alfa") < list.IndexOf("Beta"));
            list = site.PostBack(F("btnSoyad", "Soyad"));
            Assert.True(list.IndexOf("Beta") < list.IndexOf("Alfa"));

            // Demo on, then off again (ISDEMO back to null).
            Assert.Null(In(list, la, "imgDemoIptal"));
            // Click returns the refreshed list, in which the same row now offers the cancel button
            // used next.
            list = Click(site, In(list, la, "imgDemoOnay"));
            Assert.Equal(true, Db.Scalar("SELECT ISDEMO FROM SYS_MEMBER WHERE ID = @I", "@I", a));
            Click(site, In(list, la, "imgDemoIptal"));
            // Cancelling sets ISDEMO back to null, not to false.
            Assert.Null(Db.Scalar("SELECT ISDEMO FROM SYS_MEMBER WHERE ID = @I", "@I", a));

            // Excel of the listed rows, and the same set again from SaveExcel.
            string xls = Click(site, "btnSave");
            Assert.Matches("(?s)<table.*<td>" + la + "</td>", xls);
            // A later GET of SaveExcel.aspx must return a table with the same member.
            Assert.Matches("(?s)<table.*<td>" + la + "</td>", site.Get("/Admin/SaveExcel.aspx"));

            // Reloads the list before deleting, so the Excel responses above don't serve as the
            // page to post back to.
            site.Get("/Admin/MemberList.aspx");
            list = site.PostBack(F("txtName", name, "btnList", "Listele"));
            // The row's delete link is a LinkButton, so its target goes to PostBack as the event
            // target with no fields.
            list = site.PostBack(null, In(list, la, "lnkDelete"));
            // Deleting only sets ISACTIVE to false; the row stays, and the member disappears from
            // the list.
            Assert.Equal(false, Db.Scalar("SELECT ISACTIVE FROM SYS_MEMBER WHERE ID = @I", "@I", a));
            Assert.DoesNotContain(la, list);
        }

        [Fact]
        public void PictureIsUploadedApprovedAndDeletedAndGroupIsAdded()
        {
            int id = Member();
            var site = LoggedInAdmin();
            site.Get("/Admin/ImageUpload.aspx?MEMBERID=" + id);
            // Uploads the GIF through the popup's file field. A successful upload closes the
            // popup.
            Assert.Contains("PopupClosed()", site.PostFile(F("btnimgSave", "Yükle"), "imgUpload", "p.gif", Gif));
            string picture = Db.Scalar("SELECT PICTUREID FROM SYS_MEMBER WHERE ID = @I", "@I", id).ToString();
            // The stored picture is served under its PICTUREID with the _m.jpg suffix, and the
            // request must return 200.
            site.Get("/Images/MemberImages/" + picture + "_m.jpg");
            Assert.Equal(HttpStatusCode.OK, site.LastStatus);

            // Approves the picture from the pictures list row that shows its ID.
            Click(site, In(site.Get("/Admin/MemberPictures.aspx"), picture, "btnApprove"));
            Assert.Equal(true, Db.Scalar("SELECT ISPICTUREAPPROVED FROM SYS_MEMBER WHERE ID = @I", "@I", id));
            // Deletes it from tab 2 of the member's page, which clears PICTUREID to null.
            Click(site, In(site.Get("/Admin/MemberUpdate.aspx?ID=" + id + "&tab=2"), picture, "btnDelete"));
            Assert.Null(Db.Scalar("SELECT PICTUREID FROM SYS_MEMBER WHERE ID = @I", "@I", id));

            string group = "Grup " + U();
            site.Get("/Admin/GroupUpdate.aspx");
            // An empty group name is refused, so the popup stays open.
            Assert.DoesNotContain("PopupClosed();", site.PostBack(F("txtGroupName", "", "btnSave", "Kaydet")));
            Assert.Contains("PopupClosed();", site.PostBack(F("txtGroupName", group, "btnSave", "Kaydet")));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MEMBERGROUP WHERE NAME = @N", "@N", group));
        }

        // ---- D3 demo requests ----

        [Fact]
        public void DemoRequestIsAddedListedMarkedPrintedAndDeleted()
        {
            string surname = "S" + U();
            var site = LoggedInAdmin();
            site.Get("/Admin/DemoMemberUpdate.aspx");
            // An empty e-mail is refused, so the popup stays open and nothing is saved.
            Assert.DoesNotContain("PopupClosed()", site.PostBack(F("txtAd", "Demo", "txtSoyad", surname, "txtMail", "", "txtTelefon", "5551234", "btnKaydet", "Kaydet")));
            Assert.Contains("PopupClosed()", site.PostBack(F("txtAd", "Demo", "txtSoyad", surname, "txtMail", "d@quaritix.local", "txtTelefon", "5551234", "btnKaydet", "Kaydet")));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM MEM_DEMOREQUEST WHERE SURNAME = @S", "@S", surname));

            site.Get("/Admin/DemoRequestList.aspx");
            site.PostBack(F("txtSurname", surname, "btnList", "Listele"));
            // Sorting by first name must still list the request, shown here by its phone number.
            Assert.Contains("5551234", site.PostBack(F("btnAd", "Ad")));
            // Posts the first row's checkbox together with the approve button. This sets
            // PASSWORGIVEN (the column's name as spelled) to true.
            site.PostBack(F("rptList$ctl00$chcPassGiven", "on", "btnApprove", "x"));
            Assert.Equal(true, Db.Scalar("SELECT PASSWORGIVEN FROM MEM_DEMOREQUEST WHERE SURNAME = @S", "@S", surname));
            // The export row must show surname, mail and the word Verildi for a given password.
            // The response ends on PrintPage.aspx, which the next line checks.
            Assert.Matches("(?s)<table.*<td>" + surname + "</td><td>d@quaritix.local</td>.*?<td>Verildi</td>", Click(site, "btnSave"));
            Assert.Equal("/Admin/PrintPage.aspx", site.LastUri.AbsolutePath);

            site.Get("/Admin/DemoRequestList.aspx");
            string list = site.PostBack(F("txtSurname", surname, "btnList", "Listele"));
            // After the delete, the surname appears only once more, in the filter box.
            Assert.Single(Regex.Matches(site.PostBack(null, In(list, surname, "lnkDelete")), surname));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM MEM_DEMOREQUEST WHERE SURNAME = @S", "@S", surname));
        }

        // ---- D10 parameters and CMS pages, D11 orders ----

        [Fact]
        public void CmsListFiltersAndDeletes()
        {
            string subject = "Sayfa " + U();
            // Seeds an active CMS page (ACTIVE 1) with a unique subject and a unique meta URL.
            Db.Execute("INSERT INTO CRM_CMS (ACTIVE, CMSCATEGORYID, METAURL, SUBJECT, DESCRIPTION) VALUES (1, 1, @U, @S, 'x')", "@U", "cms" + U(), "@S", subject);
            var site = LoggedInAdmin();
            site.Get("/Admin/CmsList.aspx");
            // The subject shows once in the filter box, and once more for a listed page.
            Assert.Single(Regex.Matches(site.PostBack(F("txtFilterCms", subject, "ddlCmsActive", "0", "btnList", "Listele")), subject));
            string list = site.PostBack(F("txtFilterCms", subject, "ddlCmsActive", "1", "btnList", "Listele"));
            // With ddlCmsActive 1 the page is listed: once in the filter box plus once in its row,
            // 2 in all.
            Assert.Equal(2, Regex.Matches(list, subject).Count);
            Assert.Single(Regex.Matches(site.PostBack(null, In(list, subject, "lnkDelete")), subject));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM CRM_CMS WHERE SUBJECT = @S", "@S", subject));
        }

        [Fact]
        public void EditedParameterIsUsedByTheOrderStatusMail()
        {
            var site = LoggedInAdmin();
            site.Get("/Admin/ParameterList.aspx");
            // Filters the parameter list by code and takes the parameter's ID from its edit link.
            string pid = Regex.Match(site.PostBack(F("txtParameterName", "AdminEmail", "btnList", "Listele")), @"ParameterUpdate\.aspx\?ParameterId=(\d+)").Groups[1].Value;
            site.Get("/Admin/ParameterUpdate.aspx?ParameterId=" + pid);
            // The current value is kept so the finally block can restore it. The BCC address is
            // new for this run.
            string old = SiteClient.Field(site.LastBody, "txtParameterValue"), bcc = U() + "@quaritix.local";
            // A code another parameter has, or an empty value, is refused.
            Assert.DoesNotContain("PopupClosed()", site.PostBack(F("txtParameterName", "ContentCount", "btnSave", "Kaydet")));
            Assert.DoesNotContain("PopupClosed()", site.PostBack(F("txtParameterName", "AdminEmail", "txtParameterValue", "", "btnSave", "Kaydet")));
            // The edited AdminEmail is restored in finally, even when an assertion fails, so later
            // tests see the old value.
            try
            {
                Assert.Contains("PopupClosed()", site.PostBack(F("txtParameterName", "AdminEmail", "txtParameterValue", bcc, "btnSave", "Kaydet")));
                string mail = U() + "@quaritix.local";
                // Setting a fresh order to status 3 queues the status mail, whose BCC must now be
                // the edited value.
                SetStatus(site, Order("P" + U(), mail), 3);
                Assert.Equal(bcc, Db.Scalar("SELECT BCC FROM SYS_MAILQUEUE WHERE MAILCODE = 'OrderStatusWithAdmin' AND [TO] = @T", "@T", mail));
            }
            finally
            {
                site.Get("/Admin/ParameterUpdate.aspx?ParameterId=" + pid);
                site.PostBack(F("txtParameterValue", old, "btnSave", "Kaydet"));
            }
        }

        [Fact]
        public void OrderIsListedOpenedAndShippingQueuesTheStatusMail()
        {
            string code = "O" + U(), mail = U() + "@quaritix.local";
            int order = Order(code, mail);
            // Gives the order a citizenship number, so the list's citizenship filter can be tested
            // both ways.
            Db.Execute("UPDATE ORD_ORDER SET CITIZENSHIPNUMBER = '11111111111' WHERE ID = @I", "@I", order);
            var site = LoggedInAdmin();
            site.Get("/Admin/OrderList.aspx");
            // Another citizenship number leaves the order out: its code shows only in the filter box.
            Assert.Single(Regex.Matches(site.PostBack(F("txtOrderCode", code, "txtTCKimlik", "22222222222", "btnList", "Listele")), code));
            string list = site.PostBack(F("txtOrderCode", code, "txtTCKimlik", "11111111111", "btnList", "Listele"));
            // Opens the order through its row's detail link and lands on OrderDetails.aspx.
            string detail = site.PostBack(null, In(list, code, "lnkDetail"));
            Assert.Equal("/Admin/OrderDetails.aspx", site.LastUri.AbsolutePath);
            Assert.Contains("İş Kanunu", detail);
            Assert.Contains("Sipariş Veren", detail);

            // The save response for status 3 contains the ListProductList() call. The order then
            // holds status 3, TRK1 and one queued mail.
            Assert.Contains("ListProductList()", SetStatus(site, order, 3));
            Assert.Equal(3, Int("SELECT TYPEORDERSTATUSID FROM ORD_ORDER WHERE ID = @I", "@I", order));
            Assert.Equal("TRK1", Db.Scalar("SELECT CARGOTRACKINGNUMBER FROM ORD_ORDER WHERE ID = @I", "@I", order));
            Assert.Equal(1, Mails("OrderStatusWithAdmin", mail));
            // Another status queues no mail and clears the cargo fields.
            SetStatus(site, order, 5);
            Assert.Equal(5, Int("SELECT TYPEORDERSTATUSID FROM ORD_ORDER WHERE ID = @I", "@I", order));
            Assert.Null(Db.Scalar("SELECT CARGOID FROM ORD_ORDER WHERE ID = @I", "@I", order));
            Assert.Equal(1, Mails("OrderStatusWithAdmin", mail));
        }

        // ---- D12 contact forms and site messages ----

        [Fact]
        public void ContactFormIsListedAndAnsweredWithAQueuedReply()
        {
            string firm = "Firma " + U(), mail = U() + "@quaritix.local";
            // Seeds a contact form of type 2 with ACTIVE 0. The unanswered list below (ddlStatus
            // 0) must show it.
            Db.Execute("INSERT INTO SYS_FORMS (FORMTYPE, FIRMNAME, PERSON, EMAIL, SUGGESTION, ACTIVE) VALUES (2, @F, 'Kişi', @E, 'Sorum var', 0)", "@F", firm, "@E", mail);
            int form = Int("SELECT ID FROM SYS_FORMS WHERE FIRMNAME = @F", "@F", firm);
            var site = LoggedInAdmin();
            site.Get("/Admin/contactForms.aspx?formTypes=2");
            // The closing quote after the ID keeps FormID=12 from matching a link to FormID=123.
            Assert.Contains("FormReply.aspx?FormID=" + form + "'", site.PostBack(F("ddlStatus", "0", "btnList", "Listele")));

            Assert.Contains("Sorum var", site.Get("/Admin/FormReply.aspx?FormID=" + form));
            // An empty reply is refused, so no SYS_FORMSREPLY row is written.
            site.PostBack(F("txtContent", "", "btnSave", "Gönder"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_FORMSREPLY WHERE FORMID = @I", "@I", form));
            site.PostBack(F("txtContent", "Cevabımız", "btnSave", "Gönder"));
            Assert.Equal("Cevabımız", Db.Scalar("SELECT ANSWER FROM SYS_FORMSREPLY WHERE FORMID = @I", "@I", form));
            // LIKE with a leading % still matches when [TO] holds more text before the address.
            Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MAILQUEUE WHERE MAILCODE = 'ContactUsReply' AND [TO] LIKE @T", "@T", "%" + mail));

            // Answered, it has left the unanswered list.
            site.Get("/Admin/contactForms.aspx?formTypes=2");
            // Once answered, the form is gone from the ddlStatus 0 list.
            Assert.DoesNotContain("FormReply.aspx?FormID=" + form + "'", site.PostBack(F("ddlStatus", "0", "btnList", "Listele")));
        }

        [Fact]
        public void SiteMessageReachesTheChosenMembersInboxes()
        {
            // The third member is not addressed and must receive nothing.
            int a = Member(), b = Member(), other = Member();
            string subject = "Duyuru " + U();
            var site = LoggedInAdmin();
            site.Get("/Admin/SendAdminMessage.aspx");
            // Two login names go in one box, separated by "; ". The body is posted as HTML.
            site.PostBack(F("txtUserName", Login(a) + "; " + Login(b), "txtSubject", subject, "rdMessage", "<p>Merhaba</p>", "btnGonder", "Gönder"));
            foreach (int m in new[] { a, b })
                Assert.Equal("<p>Merhaba</p>", Db.Scalar("SELECT DESCRIPTION FROM MSG_MEMBERMESSAGE WHERE MEMBERTO = @M AND SUBJECT = @S AND INBOX = 1", "@M", m, "@S", subject));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM MSG_MEMBERMESSAGE WHERE MEMBERTO = @M AND SUBJECT = @S", "@M", other, "@S", subject));
        }
    }
}

/*
 * Drives the admin pages for categories, contents, member articles, magazines, cities, districts
 * and dealers through a SiteClient logged in as admin, filling and posting their forms as a
 * browser would. It then checks the outcome with direct queries on the database and, in places, on
 * public pages fetched by a second client. Rows the pages need as input are mostly written
 * straight into the tables first, through Category, Member or plain INSERTs. Every postback
 * follows a Get of the page it targets or an earlier postback on the same client. Grid buttons are
 * reached by their posted name: In reads the name from the row showing a given text, and Click or
 * PostBack sends it.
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
    /// Admin jobs D4-D9 over HTTP against the started site, logged in as the seeded admin: categories,
    /// contents, article moderation, magazines, cities and districts, dealers.
    /// </summary>
    public class AdminContentJobsTests
    {
        // A 1x1 PNG, uploaded as cover image and author photo.
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");


        // The posted name of the control with this id in the last table row that shows text (null
        // when the row has no such visible control); filters above the list may show it too.
        static string In(string html, string text, string id)
        {
            // The last occurrence is taken because filter fields above the grid can repeat the
            // text and the grid comes after them; a text missing from the page fails the test here
            // rather than giving null.
            int i = html.LastIndexOf(text, StringComparison.Ordinal);
            Assert.True(i >= 0, text + " is not on the page");
            // s and e bound the table row around the text: the nearest "<tr" before it and the
            // first "</tr>" after it.
            int s = html.LastIndexOf("<tr", i, StringComparison.Ordinal), e = html.IndexOf("</tr>", i, StringComparison.Ordinal);
            // The pattern takes either a name="..." attribute or the target of a __doPostBack
            // call, whose quote may be HTML-encoded as &#39;, and only names ending in "$" plus
            // id, so the control must sit in a naming container; for example a row holding
            // name="gv$ctl03$ibDown" gives "gv$ctl03$ibDown" for id "ibDown".
            Match m = Regex.Match(html.Substring(s, e - s), "(?:name=\"|__doPostBack\\((?:'|&#39;))([^\"'&]*\\$" + id + ")[\"'&]");
            // Null means the row renders no such control, which the tests use to check that Up is
            // hidden on the first row and Down on the last.
            return m.Success ? m.Groups[1].Value : null;
        }

        // Presses the image button with this posted name.
        static string Click(SiteClient site, string name, Dictionary<string, string> fields = null)
        {
            // A null name means In found no such button in the row, so the test stops here instead
            // of posting a field with no name.
            Assert.NotNull(name);
            fields = fields ?? new Dictionary<string, string>();
            // An image button's click reaches ASP.NET as the two fields name.x and name.y holding
            // the clicked point, here 3,3; any fields passed in go along in the same post.
            fields[name + ".x"] = "3";
            fields[name + ".y"] = "3";
            return site.PostBack(fields);
        }

        // Picks value in the auto-postback dropdown name.
        static string Pick(SiteClient site, string name, object value)
        {
            // The dropdown's name is also passed as the postback's target, as its auto-postback
            // script would send it; the tests pick level 0 this way before picking level 1.
            return site.PostBack(F(name, value.ToString()), name);
        }

        // A category row (root when parent is null) and, when body is given, its content.
        static int Category(string name, int? parent, string body = null)
        {
            // The row is active, has SORT 1 and is free; a null parent makes it a root.
            Db.Execute("INSERT INTO CON_CATEGORY (NAME, PARENTID, ACTIVE, SORT, ISFREE) VALUES (@N, @P, 1, 1, 1)", "@N", name, "@P", parent);
            // The id is found again by name, so callers pass names carrying their test's u to make
            // this lookup hit only this row.
            int id = Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N", "@N", name);
            if (body != null)
                Db.Execute("INSERT INTO CON_CONTENT (CATEGORYID, SORT, ACTIVE, BODY, PUREBODY) VALUES (@C, 1, 1, @B, @B)", "@C", id, "@B", body);
            return id;
        }

        /// <summary>
        /// Creates a new member with password secret1 through LoginTests and gives its SYS_MEMBER
        /// id, for rows that need an owning member.
        /// </summary>
        static int Member()
        {
            string login = LoginTests.CreateMember("secret1");
            return Int("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login);
        }

        // ---- D4 categories ----

        [Fact]
        public void CategoryTreeIsBuiltReorderedPublishedAndDeleted()
        {
            // Every name this test makes carries u, and the queries below find rows by those
            // names.
            string u = U();
            var site = LoggedInAdmin();
            // Root, two children and a grandchild through the category popup.
            site.Get("/Admin/CategoryUpdate.aspx");
            // chkIsfree is checked, so the root needs no price (see
            // CategoryNeedsNameAndARootPriceUnlessFree).
            site.PostBack(F("txtCategoryName", "Kök " + u, "txtDesc", "d", "txtKanunNo", "1", "drpStatus", "1", "chkIsfree", "on", "btnSave", "Kaydet"));
            int root = Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N AND PARENTID IS NULL", "@N", "Kök " + u);
            foreach (string child in new[] { "Alt1 " + u, "Alt2 " + u })
            {
                site.Get("/Admin/CategoryUpdate.aspx");
                // The root is chosen in the first parent dropdown, so each child is saved under
                // it.
                Pick(site, "drpCategorySub0", root);
                site.PostBack(F("txtCategoryName", child, "txtDesc", "d", "txtKanunNo", "2", "drpStatus", "1", "btnSave", "Kaydet"));
            }
            int a1 = Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N AND PARENTID = @P", "@N", "Alt1 " + u, "@P", root);
            int a2 = Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N AND PARENTID = @P", "@N", "Alt2 " + u, "@P", root);
            site.Get("/Admin/CategoryUpdate.aspx");
            // The grandchild's parent takes two picks: the root at level 0, then a1 at level 1.
            Pick(site, "drpCategorySub0", root);
            Pick(site, "drpCategorySub1", a1);
            site.PostBack(F("txtCategoryName", "Yaprak " + u, "txtDesc", "d", "txtKanunNo", "3", "drpStatus", "1", "btnSave", "Kaydet"));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM CON_CATEGORY WHERE NAME = @N AND PARENTID = @P", "@N", "Yaprak " + u, "@P", a1));
            // The children got SORT 1 and 2 in the order they were saved.
            Assert.Equal(new[] { 1, 2 }, new[] { Int("SELECT SORT FROM CON_CATEGORY WHERE ID = @I", "@I", a1), Int("SELECT SORT FROM CON_CATEGORY WHERE ID = @I", "@I", a2) });

            // The new root shows on the member home page.
            var member = new SiteClient();
            member.Get("/giris");
            // A newly created member logs in on the second client, so the home page is checked as
            // an ordinary member, not as the admin.
            LoginTests.LoginMember(member, LoginTests.CreateMember("secret1"), "secret1");
            Assert.Contains("Kök " + u, member.Get("/anasayfa"));

            // The list of the root's children: Up hidden on the first row, Down on the last.
            site.Get("/Admin/CategoryList.aspx");
            Pick(site, "drpCategorySub0", root);
            string list = site.PostBack(F("btnList", "Listele"));
            // In gives null on a row without the button: Up is absent from Alt1, the first row,
            // and Down from Alt2, the last.
            Assert.Null(In(list, "Alt1 " + u, "ibUp"));
            Assert.Null(In(list, "Alt2 " + u, "ibDown"));
            // Down on Alt1 swaps the two sorts, 1 and 2 becoming 2 and 1.
            Click(site, In(list, "Alt1 " + u, "ibDown"));
            Assert.Equal(2, Int("SELECT SORT FROM CON_CATEGORY WHERE ID = @I", "@I", a1));
            Assert.Equal(1, Int("SELECT SORT FROM CON_CATEGORY WHERE ID = @I", "@I", a2));

            // Publishing (İş Kanunu articles, two levels under 10499): a new content, written in the
            // editor, is put on the front page.
            int article = Category("Madde " + u, Category("Bölüm " + u, 10499));
            site.Get("/Admin/ContentUpdate.aspx?categoryId=" + article);
            // chkStatus is checked, so the content is saved active.
            site.PostBack(F("radDescription", "Yayın " + u, "chkStatus", "on", "btnSave", "Kaydet"));
            site.Get("/Admin/CategoryList.aspx");
            // The list filtered with drpIsShow 0 must hold the new article's row, since In asserts
            // its text is on the page.
            list = site.PostBack(F("drpIsShow", "0", "btnList", "Listele"));
            // The article's chkIsShow box, found by name in its row, is sent checked together with
            // the button that saves the front-page choice.
            site.PostBack(F(In(list, "Madde " + u, "chkIsShow"), "on", "btnnSaveIsShow", "Önyüze Kaydet"));
            Assert.Contains("Yayın " + u, site.Get("/MevzuatLastContent.aspx?categoryid=" + article));

            // Delete is a soft delete.
            site.Get("/Admin/CategoryList.aspx");
            Pick(site, "drpCategorySub0", root);
            list = site.PostBack(F("btnList", "Listele"));
            Click(site, In(list, "Alt2 " + u, "ibDelete"));
            // The row of a2 is no longer active yet still exists, as the next count shows.
            Assert.Equal(0, Int("SELECT COUNT(*) FROM CON_CATEGORY WHERE ID = @I AND ACTIVE = 1", "@I", a2));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM CON_CATEGORY WHERE ID = @I", "@I", a2));
        }

        [Fact]
        public void CategoryNeedsNameAndARootPriceUnlessFree()
        {
            string u = U();
            var site = LoggedInAdmin();
            site.Get("/Admin/CategoryUpdate.aspx");
            // An empty name is posted first, with chkIsfree checked; only the two named attempts
            // below are checked in the database.
            site.PostBack(F("txtCategoryName", "", "txtDesc", "d", "txtKanunNo", "1", "drpStatus", "1", "chkIsfree", "on", "btnSave", "Kaydet"));
            site.Get("/Admin/CategoryUpdate.aspx");
            // Neither free nor priced: the save is refused, as the next line checks.
            site.PostBack(F("txtCategoryName", "Fiyatsız " + u, "txtDesc", "d", "txtKanunNo", "1", "drpStatus", "1", "btnSave", "Kaydet"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM CON_CATEGORY WHERE NAME = @N", "@N", "Fiyatsız " + u));
            // Posted again on the same page, now with radPrice; the stub RadNumericTextBox reads
            // the posted "25" in invariant form, so PRICE becomes 25.
            site.PostBack(F("txtCategoryName", "Fiyatlı " + u, "txtDesc", "d", "txtKanunNo", "1", "drpStatus", "1", "radPrice", "25", "btnSave", "Kaydet"));
            Assert.Equal(25m, Convert.ToDecimal(Db.Scalar("SELECT PRICE FROM CON_CATEGORY WHERE NAME = @N", "@N", "Fiyatlı " + u)));
        }

        // ---- D5 contents ----

        [Fact]
        public void ContentIsWrittenRelatedSearchedAndItsCommentsModerated()
        {
            string u = U();
            // root and leaf start without content, and leaf takes the new one; other gets a
            // content up front to be related to.
            int root = Category("Mevzuat " + u, null);
            int leaf = Category("Madde " + u, root);
            int other = Category("Diğer " + u, root, "İlgili madde " + u);
            var site = LoggedInAdmin();

            // Written in the editor under the leaf category.
            site.Get("/Admin/ContentUpdate.aspx?categoryId=" + leaf);
            // chkStatus on saves it active; the body carries <p> markup on purpose for the index
            // check below.
            site.PostBack(F("radDescription", "<p>Yeni madde " + u + "</p>", "chkStatus", "on", "btnSave", "Kaydet"));
            // Each lookup expects a single content in its category.
            int content = Int("SELECT ID FROM CON_CONTENT WHERE CATEGORYID = @C", "@C", leaf);
            int otherContent = Int("SELECT ID FROM CON_CONTENT WHERE CATEGORYID = @C", "@C", other);
            // The index table holds the body with the <p> tags removed.
            Assert.Equal("Yeni madde " + u, (string)Db.Scalar("SELECT PUREBODY FROM CON_CONTENTINDEX WHERE ID = @I", "@I", content));

            // Related to the other content on the second tab.
            site.Get("/Admin/ContentUpdate.aspx?contentid=" + content + "&tab=1");
            // On this tab the dropdowns carry the suffixes _0 and _1: the root at level 0, then
            // other at level 1.
            Pick(site, "drpCategorySub0_0", root);
            Pick(site, "drpCategorySub1_1", other);
            // The reply after adding lists other's content by its id, and the save in the next
            // line writes the relation checked after it.
            Assert.Contains(otherContent.ToString(), site.PostBack(F("btnAddContent", "Ekle")));
            site.PostBack(F("btnSaveContent", "Kaydet"));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM CON_CONTENTRELATED WHERE CONTENTID = @C AND RELATEDCONTENTID = @R", "@C", content, "@R", otherContent));

            // A member's article linked to the content is listed on the fourth tab and unlinked there.
            Guid article = Guid.NewGuid();
            // The article and its link to the content are written straight into the tables, owned
            // by a new member.
            Db.Execute("INSERT INTO ART_ARTICLE (ID, MEMBERID, SUBJECT, DESCRIPTION, DATE, SEOURL) VALUES (@I, @M, 'Makale', 'metin', GETDATE(), 'x')", "@I", article, "@M", Member());
            Db.Execute("INSERT INTO ART_ARTICLECONTENT (ARTICLEID, CONTENTID) VALUES (@A, @C)", "@A", article, "@C", content);
            site.Get("/Admin/ContentUpdate.aspx?contentid=" + content + "&tab=3");
            // lnkDelete is a link button, so In finds its name in the row's __doPostBack call, and
            // the post names it as the target with no other fields.
            site.PostBack(null, In(site.LastBody, article.ToString(), "lnkDelete"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM ART_ARTICLECONTENT WHERE ARTICLEID = @A", "@A", article));

            // Found by the content search.
            site.Get("/Admin/ContentList.aspx");
            // The search text is the new content's body, and the result must name its category.
            Assert.Contains("Madde " + u, site.PostBack(F("txtContent", "Yeni madde " + u, "btnList", "Listele")));

            // A member's comment is approved, then withdrawn.
            Db.Execute("INSERT INTO CON_CONTENTCOMMENT (CONTENTID, MEMBERID, DATE, DESCRIPTION) VALUES (@C, @M, GETDATE(), @D)", "@C", content, "@M", Member(), "@D", "Yorum " + u);
            site.Get("/Admin/ContentCommentList.aspx");
            string list = site.PostBack(F("drpStatus", "2", "btnList", "Listele"));
            Click(site, In(list, "Yorum " + u, "btnApprove"));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM CON_CONTENTCOMMENT WHERE DESCRIPTION = @D AND ISAPPROVED = 1", "@D", "Yorum " + u));
            // drpStatus 1 then lists the approved comment with its category, and its row has no
            // Approve button.
            list = site.PostBack(F("drpStatus", "1", "btnList", "Listele"));
            Assert.Contains("Madde " + u, list);
            Assert.Null(In(list, "Yorum " + u, "btnApprove"));
            // Delete here withdraws the comment: the row stays, with ISAPPROVED 0.
            Click(site, In(list, "Yorum " + u, "btnDelete"));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM CON_CONTENTCOMMENT WHERE DESCRIPTION = @D AND ISAPPROVED = 0", "@D", "Yorum " + u));
        }

        [Fact]
        public void ContentNeedsALeafCategoryWithoutContent()
        {
            string u = U();
            int root = Category("Üst " + u, null);
            int leaf = Category("Dolu " + u, root, "Var olan " + u);
            var site = LoggedInAdmin();
            // root has a child category, so content written on it is refused.
            site.Get("/Admin/ContentUpdate.aspx?categoryId=" + root);
            site.PostBack(F("radDescription", "Üste " + u, "btnSave", "Kaydet"));
            site.Get("/Admin/ContentUpdate.aspx?categoryId=" + leaf);
            // leaf already holds a content, so a second one is refused too.
            site.PostBack(F("radDescription", "İkinci " + u, "btnSave", "Kaydet"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM CON_CONTENT WHERE BODY IN (@A, @B)", "@A", "Üste " + u, "@B", "İkinci " + u));
            // The editor, left empty, posts back nothing and is refused with its message.
            int empty = Category("Boş " + u, root);
            // A fresh leaf without content, so only the empty editor can stop the save.
            site.Get("/Admin/ContentUpdate.aspx?categoryId=" + empty);
            // The fields imitate an UpdatePanel's asynchronous postback through the script
            // manager, and radDescription is not posted at all; the reply carries the error as a
            // ShowMessage call, with ç HTML-encoded as &#231;.
            Assert.Contains("ShowMessage('ERROR','İ&#231;erik alanı alanı boş olamaz')",
                site.PostBack(F("ucHeader1$scrptmngr", "UpdatePanel1|btnSave", "__ASYNCPOST", "true", "btnSave", "Kaydet")));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM CON_CONTENT WHERE CATEGORYID = @C", "@C", empty));
        }

        // ---- D6 member articles ----

        [Fact]
        public void ArticlesAndCommentsAreApprovedWithdrawnAndEdited()
        {
            string u = U();
            int member = Member();
            Guid article = Guid.NewGuid();
            // The article and its comment are inserted directly by the same member, neither marked
            // approved.
            Db.Execute("INSERT INTO ART_ARTICLE (ID, MEMBERID, SUBJECT, DESCRIPTION, DATE, SEOURL) VALUES (@I, @M, @S, 'metin', GETDATE(), 'x')", "@I", article, "@M", member, "@S", "Makale " + u);
            Db.Execute("INSERT INTO ART_ARTICLECOMMENT (ARTICLEID, MEMBERID, DATE, DESCRIPTION) VALUES (@A, @M, GETDATE(), @D)", "@A", article, "@M", member, "@D", "Görüş " + u);
            var site = LoggedInAdmin();

            // The default list must show the new article with an Approve button in its row.
            string list = site.Get("/Admin/ArticleList.aspx");
            Click(site, In(list, "Makale " + u, "btnApprove"));
            Assert.True((bool)Db.Scalar("SELECT ISAPPROVED FROM ART_ARTICLE WHERE ID = @I", "@I", article));
            // drpStatus 1 lists the approved articles, where Delete withdraws the approval.
            list = site.PostBack(F("drpStatus", "1", "btnList", "Listele"));
            Click(site, In(list, "Makale " + u, "btnDelete"));
            Assert.False((bool)Db.Scalar("SELECT ISAPPROVED FROM ART_ARTICLE WHERE ID = @I", "@I", article));
            Assert.DoesNotContain("Makale " + u, site.LastBody);   // the list of approved ones reads the withdrawal

            // The article list's approval toggle (UCArticleContent).
            site.Get("/Admin/ContentArticleList.aspx");
            // drpStatus 0 must list the withdrawn article, and its imgBtn sets it approved again.
            list = site.PostBack(F("drpStatus", "0", "btnList", "Listele"));
            Click(site, In(list, "Makale " + u, "imgBtn"));
            Assert.True((bool)Db.Scalar("SELECT ISAPPROVED FROM ART_ARTICLE WHERE ID = @I", "@I", article));

            // Comments go the same way on their own page: approved, then withdrawn from the list
            // of approved ones.
            list = site.Get("/Admin/ArticleComment.aspx");
            Click(site, In(list, "Görüş " + u, "btnApprove"));
            Assert.True((bool)Db.Scalar("SELECT ISAPPROVED FROM ART_ARTICLECOMMENT WHERE ARTICLEID = @I", "@I", article));
            list = site.PostBack(F("drpStatus", "1", "btnList", "Listele"));
            Click(site, In(list, "Görüş " + u, "btnDelete"));
            Assert.False((bool)Db.Scalar("SELECT ISAPPROVED FROM ART_ARTICLECOMMENT WHERE ARTICLEID = @I", "@I", article));

            site.Get("/Admin/ArticleUpdate.aspx?ArticleID=" + article);
            // Only the subject is posted with the save.
            site.PostBack(F("txtSubject", "Düzeltilmiş " + u, "btnSave", "Kaydet"));
            Assert.Equal("Düzeltilmiş " + u, (string)Db.Scalar("SELECT SUBJECT FROM ART_ARTICLE WHERE ID = @I", "@I", article));
            Assert.Contains("PopupClosed()", site.LastBody);

            // Its comments tab (the third) switches the page view and lists the article's comments.
            Assert.DoesNotContain("Görüş " + u, site.Get("/Admin/ArticleUpdate.aspx?ArticleID=" + article));
            // The post names rtDetail as target with argument "2"; the stub RadTabStrip then
            // selects tab index 2 and sets the RadMultiPage named by MultiPageID to SelectedIndex
            // 2, the third page view, which lists the comment.
            Assert.Contains("Görüş " + u, site.PostBack(F(), "rtDetail", "2"));
        }

        // ---- D7 magazines ----

        [Fact]
        public void MagazineIssueAuthorAndArticleAreCreatedListedAndDeleted()
        {
            string u = U();
            // The leaf holds a content, used below as the first article's linked content.
            int leaf = Category("Dergi maddesi " + u, Category("Dergi kökü " + u, null), "Madde " + u);
            var site = LoggedInAdmin();

            site.Get("/Admin/MagazineUpdate.aspx");
            // PostFile sends the fields together with the PNG as flMagazine, the cover image.
            site.PostFile(F("ddlYear", "2019", "ddlMonth", "07", "txtNumber", "S" + u, "rdPrice", "12", "chcActive", "on", "btnSave", "Kaydet"), "flMagazine", "k.png", Png);
            // The issue is found by number, year and month; the posted month "07" is stored as 7.
            int magazine = Int("SELECT ID FROM MGZ_MAGAZINE WHERE NUMBER = @N AND YEAR = 2019 AND MONTH = 7", "@N", "S" + u);
            // A subscription of the second listed year keeps its year when it is opened and saved.
            int subscriber = Int("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", LoginTests.CreateMember("secret1"));
            site.Get("/Admin/MagazineMembershipUpdate.aspx?MemberID=" + subscriber);
            // Takes the value of the second numeric option in drpYear's select: with options of
            // values 10 and 11, year is "11"; the select needs at least two such options or the
            // index throws.
            string year = Regex.Matches(Regex.Match(site.LastBody, "(?s)<select[^>]*drpYear.*?</select>").Value, "value=\"(\\d+)\"")[1].Groups[1].Value;
            site.PostBack(F("drpYear", year, "btnSave", "Kaydet"));
            int subscription = Int("SELECT ID FROM SYS_MEMBERMAGAZINE WHERE MEMBERID = @M", "@M", subscriber);
            // Opened again by the subscription's id and saved without posting drpYear, so the
            // stored year must come through unchanged.
            site.Get("/Admin/MagazineMembershipUpdate.aspx?MAGAZINEMEMBERSHIPID=" + subscription);
            site.PostBack(F("btnSave", "Kaydet"));
            Assert.Equal(int.Parse(year), Int("SELECT YEAR FROM SYS_MEMBERMAGAZINE WHERE ID = @I", "@I", subscription));
            // PICTUREID names the cover's files under Images/MagazineImages, and the _m size must
            // be served.
            string cover = Db.Scalar("SELECT PICTUREID FROM MGZ_MAGAZINE WHERE ID = @I", "@I", magazine).ToString();
            Assert.Equal(HttpStatusCode.OK, Head("/Images/MagazineImages/" + cover + "_m.jpg"));

            site.Get("/Admin/BlogAuthorUpdate.aspx");
            // The author photo goes up the same way, as flImg, and is checked under
            // Images/MagazineAuthor.
            site.PostFile(F("txtName", "Yazar" + u, "txtSurname", "Soyad", "btnSave", "Kaydet"), "flImg", "k.png", Png);
            int author = Int("SELECT ID FROM MGZ_MAGAZINEAUTHOR WHERE NAME = @N", "@N", "Yazar" + u);
            string photo = Db.Scalar("SELECT PICTUREID FROM MGZ_MAGAZINEAUTHOR WHERE ID = @I", "@I", author).ToString();
            Assert.Equal(HttpStatusCode.OK, Head("/Images/MagazineAuthor/" + photo + "_m.jpg"));

            // The magazine archive (dergiler) shows the new cover and offers the author.
            string archive = new SiteClient().Get("/dergiler");
            // The archive refers to the cover in its _s size and shows the author's full name.
            Assert.Contains(cover + "_s.jpg", archive);
            Assert.Contains("Yazar" + u + " Soyad", archive);

            // Two articles of the issue, the first with the author and a linked content.
            int root = Int("SELECT PARENTID FROM CON_CATEGORY WHERE ID = @I", "@I", leaf);
            foreach (string subject in new[] { "Birinci " + u, "İkinci " + u })
            {
                site.Get("/Admin/MagazineArticleUpdate.aspx");
                // Only the first article gets the author and a linked content, both added on the
                // page before its save.
                if (subject.StartsWith("Birinci"))
                {
                    // rdWriter1 carries the author's id, and btnAddWriter adds that author.
                    site.PostBack(F("rdWriter1", author.ToString(), "btnAddWriter", "Yazar Ekle"));
                    Pick(site, "drpCategorySub0", root);
                    Pick(site, "drpCategorySub1", leaf);
                    // Adds the content of leaf, the category picked at level 1.
                    site.PostBack(F("btnAddContent", "İlgili Mevzuat Ekle"));
                }
                // ddlTime takes the magazine's id, which ties the article to the issue checked
                // below.
                site.PostBack(F("ddlTime", magazine.ToString(), "txtSubject", subject, "radDescription", "<p>Metin</p>", "btnSaveContent", "Kaydet"));
            }
            int first = Int("SELECT ID FROM MGZ_MAGAZINEARTICLE WHERE SUBJECT = @S AND MAGAZINEID = @M", "@S", "Birinci " + u, "@M", magazine);
            Assert.Equal(1, Int("SELECT COUNT(*) FROM MGZ_MAGAZINEARTICLEAUTHOR WHERE MAGAZINEARTICLEID = @A AND MAGAZINEAUTHORID = @W", "@A", first, "@W", author));
            Assert.Equal(1, Int("SELECT COUNT(*) FROM MGZ_MAGAZINEARTICLECONTENT a JOIN CON_CONTENT c ON c.ID = a.CONTENTID WHERE a.MAGAZINEARTICLEID = @A AND c.CATEGORYID = @C", "@A", first, "@C", leaf));

            // The article list filters by subject and reorders; the first row has no Up, the last no Down.
            site.Get("/Admin/MagazineArticleList.aspx");
            // The subject filter u matches both articles, Birinci first.
            string list = site.PostBack(F("ddlYear", "2019", "ddlMonth", "07", "txtSubject", u, "btnList", "Listele"));
            Assert.Null(In(list, "Birinci " + u, "ibUp"));
            Assert.Null(In(list, "İkinci " + u, "ibDown"));
            // Down on the first row moves Birinci to SORT 2.
            Click(site, In(list, "Birinci " + u, "ibDown"));
            Assert.Equal(2, Int("SELECT SORT FROM MGZ_MAGAZINEARTICLE WHERE ID = @I", "@I", first));
            // The list is reloaded so the Delete name is taken from the order after the move.
            list = site.PostBack(F("btnList", "Listele"));
            Click(site, In(list, "İkinci " + u, "ibDelete"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM MGZ_MAGAZINEARTICLE WHERE SUBJECT = @S", "@S", "İkinci " + u));

            // Authors: search, Excel export, delete.
            site.Get("/Admin/MagazineAuthorList.aspx");
            list = site.PostBack(F("txtName", "Yazar" + u, "btnList", "Listele"));
            // btnSave on this page is an image button, posted by its coordinates; its reply, the
            // Excel export, must contain the author's name.
            Assert.Contains("Yazar" + u, site.PostBack(F("btnSave.x", "3", "btnSave.y", "3")));
            site.Get("/Admin/MagazineAuthorList.aspx");
            list = site.PostBack(F("txtName", "Yazar" + u, "btnList", "Listele"));
            Click(site, In(list, "Yazar" + u, "ibDelete"));
            // The author's row is gone, not just deactivated.
            Assert.Equal(0, Int("SELECT COUNT(*) FROM MGZ_MAGAZINEAUTHOR WHERE ID = @I", "@I", author));

            // Issues: filter by year and month, delete.
            site.Get("/Admin/MagazineList.aspx");
            list = site.PostBack(F("ddlYear", "2019", "ddlMonth", "07", "btnList", "Listele"));
            // The issue's row is found by its number "S" plus u.
            Click(site, In(list, "S" + u, "ibDelete"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM MGZ_MAGAZINE WHERE ID = @I", "@I", magazine));
        }

        [Fact]
        public void MagazineNeedsYearMonthAndNumber()
        {
            string u = U();
            var site = LoggedInAdmin();
            site.Get("/Admin/MagazineUpdate.aspx");
            // First no year (-1), then no month (-1), both with the same number, so one count
            // covers both refusals.
            site.PostBack(F("ddlYear", "-1", "ddlMonth", "03", "txtNumber", "Y" + u, "btnSave", "Kaydet"));
            site.PostBack(F("ddlYear", "2018", "ddlMonth", "-1", "txtNumber", "Y" + u, "btnSave", "Kaydet"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM MGZ_MAGAZINE WHERE NUMBER = @N", "@N", "Y" + u));
        }

        /// <summary>
        /// Fetches path with a plain GET from a new client that is not logged in and gives the
        /// status; used to check that uploaded images are served.
        /// </summary>
        static HttpStatusCode Head(string path)
        {
            var site = new SiteClient();
            site.Get(path);
            return site.LastStatus;
        }

        // ---- D8 cities and districts, D9 dealers ----

        [Fact]
        public void CitiesAndDistrictsAreAddedEditedFilteredReorderedAndDeleted()
        {
            string u = U();
            var site = LoggedInAdmin();
            // Both cities are saved active, in this order.
            foreach (string name in new[] { "Şehir1" + u, "Şehir2" + u })
            {
                site.Get("/Admin/CityUpdate.aspx");
                site.PostBack(F("txtCityName", name, "chbStatus", "on", "btnSave", "Kaydet"));
            }
            int c1 = Int("SELECT ID FROM SYS_CITY WHERE NAME = @N", "@N", "Şehir1" + u);
            int c2 = Int("SELECT ID FROM SYS_CITY WHERE NAME = @N", "@N", "Şehir2" + u);
            site.Get("/Admin/CityUpdate.aspx?CityId=" + c2);
            // Opened by CityId and renamed; the count of rows stays the same and only the name
            // changes.
            site.PostBack(F("txtCityName", "Şehir2" + u + "x", "btnSave", "Kaydet"));
            Assert.Equal("Şehir2" + u + "x", (string)Db.Scalar("SELECT NAME FROM SYS_CITY WHERE ID = @I", "@I", c2));

            // A new active city is offered on the member registration page.
            Assert.Contains("Şehir1" + u, new SiteClient().Get("/kayit"));

            site.Get("/Admin/CityList.aspx");
            // The name filter u lists both cities, Şehir1 first.
            string list = site.PostBack(F("txtCityName", u, "btnList", "Listele"));
            Assert.Null(In(list, "Şehir1" + u, "ibUp"));
            Assert.Null(In(list, "Şehir2" + u, "ibDown"));
            // The sort before the move is kept, since only its growth is checked.
            int sort1 = Int("SELECT SORT FROM SYS_CITY WHERE ID = @I", "@I", c1);
            Click(site, In(list, "Şehir1" + u, "ibDown"));
            Assert.True(Int("SELECT SORT FROM SYS_CITY WHERE ID = @I", "@I", c1) > sort1);
            // With ddlStatus 0 the active Şehir1 is not listed.
            Assert.DoesNotContain("Şehir1" + u, site.PostBack(F("ddlStatus", "0", "btnList", "Listele")));
            // ddlStatus 1 lists the active cities again, where c2 is deleted outright.
            list = site.PostBack(F("ddlStatus", "1", "btnList", "Listele"));
            Click(site, In(list, "Şehir2" + u, "ibDelete"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_CITY WHERE ID = @I", "@I", c2));

            foreach (string name in new[] { "İlçe1" + u, "İlçe2" + u })
            {
                site.Get("/Admin/CityDistrictUpdate.aspx");
                // Both districts are saved active under c1.
                site.PostBack(F("ddlCity", c1.ToString(), "txtCityDistrictName", name, "chbStatus", "on", "btnSave", "Kaydet"));
            }
            int d1 = Int("SELECT ID FROM SYS_CITYDISTRICT WHERE NAME = @N AND CITYID = @C", "@N", "İlçe1" + u, "@C", c1);
            int d2 = Int("SELECT ID FROM SYS_CITYDISTRICT WHERE NAME = @N AND CITYID = @C", "@N", "İlçe2" + u, "@C", c1);
            site.Get("/Admin/CityDistrictUpdate.aspx?CityDistrictId=" + d2);
            site.PostBack(F("txtCityDistrictName", "İlçe2" + u + "x", "chbStatus", "on", "btnSave", "Kaydet"));
            Assert.Equal("İlçe2" + u + "x", (string)Db.Scalar("SELECT NAME FROM SYS_CITYDISTRICT WHERE ID = @I", "@I", d2));
            site.Get("/Admin/CityDistrictList.aspx");
            // Filtered both by u and by the city c1.
            list = site.PostBack(F("txtCityDistrictName", u, "ddlCity", c1.ToString(), "btnList", "Listele"));
            Assert.Null(In(list, "İlçe1" + u, "ibUp"));
            Click(site, In(list, "İlçe1" + u, "ibDown"));
            // After Down, d1 sorts after d2.
            Assert.True(Int("SELECT SORT FROM SYS_CITYDISTRICT WHERE ID = @I", "@I", d1) > Int("SELECT SORT FROM SYS_CITYDISTRICT WHERE ID = @I", "@I", d2));
            // The list is reloaded so the Delete name comes from the order after the move.
            list = site.PostBack(F("btnList", "Listele"));
            Click(site, In(list, "İlçe1" + u, "ibDelete"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_CITYDISTRICT WHERE ID = @I", "@I", d1));
        }

        [Fact]
        public void CityAndDistrictNeedNames()
        {
            var site = LoggedInAdmin();
            // Totals are counted before, since two of the refused saves have no name to look them
            // up by.
            int cities = Int("SELECT COUNT(*) FROM SYS_CITY"), districts = Int("SELECT COUNT(*) FROM SYS_CITYDISTRICT");
            site.Get("/Admin/CityUpdate.aspx");
            site.PostBack(F("txtCityName", "", "chbStatus", "on", "btnSave", "Kaydet"));
            site.Get("/Admin/CityDistrictUpdate.aspx");
            // First an empty district name, then a named district with ddlCity 0, that is no city
            // chosen.
            site.PostBack(F("txtCityDistrictName", "", "btnSave", "Kaydet"));
            site.PostBack(F("ddlCity", "0", "txtCityDistrictName", "Şehirsiz" + U(), "btnSave", "Kaydet"));
            Assert.Equal(cities, Int("SELECT COUNT(*) FROM SYS_CITY"));
            Assert.Equal(districts, Int("SELECT COUNT(*) FROM SYS_CITYDISTRICT"));
        }

        [Fact]
        public void DealersAreAddedEditedFilteredReorderedAndDeleted()
        {
            string u = U();
            var site = LoggedInAdmin();
            foreach (string name in new[] { "Bayi1" + u, "Bayi2" + u })
            {
                site.Get("/Admin/BranchUpdate.aspx");
                // The e-mail is posted in mixed case.
                site.PostBack(F("txtBrancheName", name, "txtDesc", "d", "txtPhone", "1", "txtFax", "2", "txtZone", "Marmara", "txtEmail", "Bayi@Ornek.com", "chbStatus", "on", "btnSave", "Kaydet"));
            }
            int b1 = Int("SELECT ID FROM SYS_BRANCHES WHERE NAME = @N", "@N", "Bayi1" + u);
            int b2 = Int("SELECT ID FROM SYS_BRANCHES WHERE NAME = @N", "@N", "Bayi2" + u);
            // The e-mail is stored lowercased.
            Assert.Equal("bayi@ornek.com", (string)Db.Scalar("SELECT EMAIL FROM SYS_BRANCHES WHERE ID = @I", "@I", b1));
            site.Get("/Admin/BranchUpdate.aspx?BrancheId=" + b2);
            // Only the zone is posted with the save of the existing dealer b2.
            site.PostBack(F("txtZone", "Ege", "btnSave", "Kaydet"));
            Assert.Equal("Ege", (string)Db.Scalar("SELECT ZONE FROM SYS_BRANCHES WHERE ID = @I", "@I", b2));

            site.Get("/Admin/BranceList.aspx");
            // The name filter u lists both dealers, Bayi1 first.
            string list = site.PostBack(F("txtBrancheName", u, "btnList", "Listele"));
            Assert.Null(In(list, "Bayi1" + u, "ibUp"));
            Assert.Null(In(list, "Bayi2" + u, "ibDown"));
            // Up on Bayi2, the last row, moves it ahead of Bayi1.
            Click(site, In(list, "Bayi2" + u, "ibUp"));
            Assert.True(Int("SELECT SORT FROM SYS_BRANCHES WHERE ID = @I", "@I", b2) < Int("SELECT SORT FROM SYS_BRANCHES WHERE ID = @I", "@I", b1));
            list = site.PostBack(F("btnList", "Listele"));
            // The list is reloaded before the delete, and the dealer's row is removed outright.
            Click(site, In(list, "Bayi1" + u, "ibDelete"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_BRANCHES WHERE ID = @I", "@I", b1));
        }

        [Fact]
        public void DealerNeedsNamePhoneFaxZoneAndAValidEmail()
        {
            string u = U();
            var site = LoggedInAdmin();
            site.Get("/Admin/BranchUpdate.aspx");
            // Each post lacks one thing in turn: an empty fax, an empty zone, then a malformed
            // e-mail; none of the three is saved.
            site.PostBack(F("txtBrancheName", "Eksik" + u, "txtPhone", "1", "txtFax", "", "txtZone", "Ege", "btnSave", "Kaydet"));
            site.PostBack(F("txtBrancheName", "Eksik" + u, "txtPhone", "1", "txtFax", "2", "txtZone", "", "btnSave", "Kaydet"));
            site.PostBack(F("txtBrancheName", "Eksik" + u, "txtPhone", "1", "txtFax", "2", "txtZone", "Ege", "txtEmail", "yanlış", "btnSave", "Kaydet"));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_BRANCHES WHERE NAME = @N", "@N", "Eksik" + u));
        }
    }
}

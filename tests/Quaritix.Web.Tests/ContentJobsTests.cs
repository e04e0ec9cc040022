/*
 * Runs the site's content jobs (legislation tree, magazines, member articles) over HTTP and checks
 * both the pages and the database rows behind them. GatewayFixture finds the stubs folder by
 * walking up from the test binaries. It then loads BankGateway.exe by reflection, starts its
 * Gateway type on Port, and exposes a static Approve switch. xUnit builds that fixture once for
 * ContentJobsTests and hands the same instance to every test, so the approval switch is state
 * shared across the class. Tests that need approval switch it on and set it back to declined in a
 * finally block. The private helpers seed rows (members with demo flag, memberships or magazine
 * subscriptions; magazine issues with an article and author) and build payment forms, and each
 * test then drives SiteClient and reads results back through Db and Int.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Reflection;
using Xunit;
using static Quaritix.Web.Tests.TestData;

namespace Quaritix.Web.Tests
{
    /// <summary>
    /// Hosts the BankGateway stand-in in this test process on the port the site's Web.config names,
    /// so that a test can switch approval on; it is loaded from its build output (stubs/BankGateway).
    /// Hosted stays false when another process already listens there.
    /// </summary>
    public class GatewayFixture : IDisposable
    {
        /// <summary>
        /// Also quoted in the assertion message of the approved-payment test, so the message names
        /// the port that was found busy.
        /// </summary>
        public const int Port = 8081;
        /// <summary>
        /// The Gateway type from the loaded assembly; Approve and Dispose reach its members through
        /// it by reflection.
        /// </summary>
        private readonly Type gateway;
        private readonly object instance;
        /// <summary>
        /// Set to true only after Start returns without throwing, and never changed after
        /// construction.
        /// </summary>
        public readonly bool Hosted;

        public GatewayFixture()
        {
            // Climbs one parent directory at a time until a folder named stubs is found; TrimEnd
            // drops a trailing separator so GetDirectoryName yields the parent and not the same
            // folder. If no ancestor has stubs, GetDirectoryName eventually returns null and
            // Path.Combine throws.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            // Searches every folder under bin and takes the first match; with no built exe the
            // array is empty and indexing throws.
            string exe = Directory.GetFiles(Path.Combine(dir, "stubs", "BankGateway", "bin"), "BankGateway.exe", SearchOption.AllDirectories)[0];
            // LoadFrom loads the exe into the test process, so its static fields (Approve among
            // them) live here and can be set directly.
            gateway = Assembly.LoadFrom(exe).GetType("BankGateway.Gateway");
            instance = Activator.CreateInstance(gateway);
            // An exception thrown inside Start reaches here wrapped in TargetInvocationException;
            // catching only that type lets construction finish with Hosted false when the port is
            // already taken, while other reflection failures still propagate.
            try { gateway.GetMethod("Start").Invoke(instance, new object[] { Port }); Hosted = true; }
            catch (TargetInvocationException) { }
        }

        /// <summary>Switches approval of every payment on or off (declined is the stand-in's default).</summary>
        public void Approve(bool on) { gateway.GetField("Approve").SetValue(null, on); }

        /// <summary>
        /// Stops the gateway only if this fixture started it, so a gateway run by another process
        /// is left running; xUnit calls this once after the last test of the class.
        /// </summary>
        public void Dispose() { if (Hosted) gateway.GetMethod("Stop").Invoke(instance, null); }
    }

    /// <summary>
    /// Jobs C1-C5 (legislation), G1-G6 (magazines) and A1-A5 (member articles) over HTTP against the
    /// started site, with their access, search, paging, vote and purchase rules. Rows are set up
    /// through Db; the seeded "İş Kanunu" tree (10499 > 10500 > 10501, 10502) is paid (100 TL).
    /// </summary>
    public class ContentJobsTests : IClassFixture<GatewayFixture>
    {
        /// <summary>
        /// The one fixture instance xUnit shares across all tests of this class.
        /// </summary>
        private readonly GatewayFixture gateway;
        public ContentJobsTests(GatewayFixture gateway) { this.gateway = gateway; }

        /// <summary>
        /// The leaf category 10501, reached with its parent 10500 and root 10499, the same query
        /// string the tree page links to.
        /// </summary>
        const string Leaf = "/CategoryDetail.aspx?categoryidlast=10501&parentid=10500&categoryid=10499";
        /// <summary>
        /// Start of the seeded leaf text; its presence or absence in a page tells whether the paid
        /// content was shown.
        /// </summary>
        const string LeafText = "Bu Kanunun amac";
        /// <summary>
        /// Read once per run; magazine rows, subscriptions and the BuyMagazine query all use it, so
        /// they agree with each other.
        /// </summary>
        static readonly int Year = DateTime.Now.Year;

        /// <summary>
        /// Assumes exactly one content row per seeded category; Int returns the scalar of the
        /// query.
        /// </summary>
        static int Content(int category) { return Int("SELECT ID FROM CON_CONTENT WHERE CATEGORYID = @C", "@C", category); }

        // A new member (demo or not) with a category membership and/or a magazine subscription,
        // logged in on a new client; returns the client and the member's id.
        static SiteClient Member(out int id, bool demo = false, int category = 0, bool magazine = false)
        {
            // Every member made here shares this password, and LoginMember below uses it.
            string login = LoginTests.CreateMember("secret1");
            id = Int("SELECT ID FROM SYS_MEMBER WHERE LOGINNAME = @L", "@L", login);
            // Demo members see paid content without any membership row.
            if (demo) Db.Execute("UPDATE SYS_MEMBER SET ISDEMO = 1 WHERE ID = @M", "@M", id);
            // The membership starts a day in the past, so it is already in force when the member
            // logs in on the next lines.
            if (category > 0)
                Db.Execute("INSERT INTO SYS_MEMBERSHIP (MEMBERID, CATEGORYID, STARTDATE, ENDDATE, PRICE) VALUES (@M, @C, DATEADD(day, -1, GETDATE()), DATEADD(year, 1, GETDATE()), 100)", "@M", id, "@C", category);
            // Subscription for the current Year, the year that MagazineArticle uses for its issue.
            if (magazine)
                Db.Execute("INSERT INTO SYS_MEMBERMAGAZINE (MEMBERID, STARTDATE, ENDDATE, PRICE, YEAR) VALUES (@M, GETDATE(), DATEADD(year, 1, GETDATE()), 120, @Y)", "@M", id, "@Y", Year);
            var site = new SiteClient();
            // Login is opened with a ReturnURL so a successful login redirects to /dergiler; the
            // assertion below uses that redirect as proof of login.
            site.Get("/Login.aspx?ReturnURL=/dergiler");
            LoginTests.LoginMember(site, login, "secret1");
            Assert.Equal("/dergiler", site.LastUri.AbsolutePath);
            return site;
        }

        /// <summary>
        /// Same as the overload above for callers that do not need the member id.
        /// </summary>
        static SiteClient Member(bool demo = false, int category = 0, bool magazine = false)
        {
            int id;
            return Member(out id, demo, category, magazine);
        }

        // A magazine issue of this year with one article by one author; returns the article id.
        static int MagazineArticle(string u, out int magazine, out int author)
        {
            // The suffix u makes NUMBER unique, so the SELECT on the next line finds only this
            // test's issue.
            Db.Execute("INSERT INTO MGZ_MAGAZINE (YEAR, MONTH, NUMBER, ACTIVE, PRICE) VALUES (@Y, 2, @N, 1, 120)", "@Y", Year, "@N", "N" + u);
            magazine = Int("SELECT ID FROM MGZ_MAGAZINE WHERE NUMBER = @N", "@N", "N" + u);
            // DESCRIPTION and PUREBODY get the same HTML; the words Metin and u are what the text
            // search and the access checks look for.
            Db.Execute("INSERT INTO MGZ_MAGAZINEARTICLE (MAGAZINEID, SORT, SUBJECT, DESCRIPTION, PUREBODY, READCOUNT) VALUES (@M, 1, @S, @D, @D, 0)",
                "@M", magazine, "@S", "Başlık " + u, "@D", "<p>Metin " + u + " brüt ücret</p>");
            int article = Int("SELECT ID FROM MGZ_MAGAZINEARTICLE WHERE SUBJECT = @S", "@S", "Başlık " + u);
            // The author's name is "A" plus u and the surname is Yazar, so the issue page shows
            // "A<u> Yazar".
            Db.Execute("INSERT INTO MGZ_MAGAZINEAUTHOR (NAME, SURNAME) VALUES (@N, 'Yazar')", "@N", "A" + u);
            author = Int("SELECT ID FROM MGZ_MAGAZINEAUTHOR WHERE NAME = @N", "@N", "A" + u);
            // Links article and author, which makes the article show under the author in the issue
            // page and the writer search.
            Db.Execute("INSERT INTO MGZ_MAGAZINEARTICLEAUTHOR (MAGAZINEARTICLEID, MAGAZINEAUTHORID) VALUES (@A, @W)", "@A", article, "@W", author);
            return article;
        }

        /// <summary>
        /// Name/value pairs in the flat form that F turns into a dictionary of card fields.
        /// </summary>
        static readonly string[] Card = { "txtName", "Test Üye", "txtCardNumber", "4111111111111111", "drpKartTipi", "1",
                                          "drpEndDateMonth", "12", "drpEndDateYear", "2030", "txtCCV", "123" };

        /// <summary>
        /// Builds the card form; the pairs in more override or extend it, and btnBuy is set last so
        /// the buy button is always pressed. For example, Pay("sm", "up|btnBuy") gives the card
        /// fields plus sm, which makes the post an UpdatePanel postback.
        /// </summary>
        static Dictionary<string, string> Pay(params string[] more)
        {
            var d = F(Card);
            foreach (var p in F(more)) d[p.Key] = p.Value;
            d["btnBuy"] = "Satın Al";
            return d;
        }

        [Fact]
        public void C1_BrowsesTreeReadsContentWithRelatedContentsAndPopup()
        {
            // The leaf's content and the content of its sibling 10502, which becomes the related
            // content.
            int content = Content(10501), related = Content(10502);
            // Deleting before inserting leaves exactly one related row, even when the test runs
            // again on the same database.
            Db.Execute("DELETE CON_CONTENTRELATED WHERE CONTENTID = @C AND RELATEDCONTENTID = @R", "@C", content, "@R", related);
            Db.Execute("INSERT INTO CON_CONTENTRELATED (CONTENTID, RELATEDCONTENTID) VALUES (@C, @R)", "@C", content, "@R", related);
            // A membership of the root 10499 is enough to open its leaves.
            var site = Member(category: 10499);

            string tree = site.Get("/CategoryDetail.aspx?categoryid=10499");
            // The tree page must link the leaf with its full parent chain, the same form that Leaf
            // requests.
            Assert.Contains("categoryidlast=10501&parentid=10500&categoryid=10499", tree);
            string body = site.Get(Leaf);
            Assert.Contains(LeafText, body);
            // The related content is shown through a popup link carrying its content id.
            Assert.Contains("PopUpRelatedContent.aspx?ContentID=" + related, body);
            Assert.Contains("gerçek kişiye", body);   // related content preview (UCRealtedConContent)

            string popup = site.Get("/PopUpRelatedContent.aspx?ContentID=" + related);
            Assert.Contains("işçi denir", popup);
            Assert.Contains("Madde 2 - Tanımlar", popup);
            // The last-content page of the leaf shows the same text.
            Assert.Contains(LeafText, site.Get("/MevzuatLastContent.aspx?categoryid=10501"));
        }

        [Fact]
        public void C1_PaidCategoryOpensForSubscribedAndDemoMembersOnly()
        {
            var none = Member();
            none.Get(Leaf);
            // A member without a membership is redirected to the purchase page instead of getting
            // the leaf content.
            Assert.Equal("/BuyContent.aspx", none.LastUri.AbsolutePath);
            // The query names the paid root 10499, not the leaf 10501 that was asked for.
            Assert.Equal("?ID=10499", none.LastUri.Query);
            Assert.Contains("satın almanız gerekmektedir", none.LastBody);
            Assert.Contains("İstanbul Bayi", none.LastBody);   // dealers box (UCBranches)

            // A demo flag opens the content without a membership; the next line shows a root
            // membership does too.
            Assert.Contains(LeafText, Member(demo: true).Get(Leaf));
            Assert.Contains(LeafText, Member(category: 10499).Get(Leaf));
        }

        [Fact]
        public void C2_C3_PrintWordAndComment()
        {
            var demo = Member(demo: true);
            // The print page and the Word export both carry the leaf text for a demo member.
            Assert.Contains(LeafText, demo.Get("/CategoryPrint.aspx?ID=10501"));
            Assert.Contains("<div class=\"article-text\"><p>Bu Kanunun amac", demo.Get("/CategoryDetailWord.aspx?ID=10501"));
            // A member without a membership gets the print page without the text rather than a
            // redirect.
            Assert.DoesNotContain(LeafText, Member().Get("/CategoryPrint.aspx?ID=10501"));
            // A category without a content of its own prints and exports empty.
            demo.Get("/CategoryPrint.aspx?ID=10499");
            // Root 10499 has no content row of its own; the page still answers OK.
            Assert.Equal(HttpStatusCode.OK, demo.LastStatus);
            demo.Get("/CategoryDetailWord.aspx?ID=10499");
            Assert.Equal(HttpStatusCode.OK, demo.LastStatus);

            int id, content = Content(10501);
            // The id is kept to find this member's comment row later.
            var site = Member(out id, category: 10499);
            site.Get("/AddComment2.aspx?contentID=" + content);
            // The comment text contains the member id, so it is unique to this run.
            site.PostBack(F("txtComment", "Yorum " + id, "btnKaydet", "Kaydet"));
            // The page answers with a script that closes the popup.
            Assert.Contains("PopupClosed()", site.LastBody);
            // A new comment is stored unmoderated: ISAPPROVED stays NULL.
            Assert.Equal(1, Int("SELECT COUNT(*) FROM CON_CONTENTCOMMENT WHERE MEMBERID = @M AND CONTENTID = @C AND ISAPPROVED IS NULL", "@M", id, "@C", content));
        }

        [Fact]
        public void C4_SearchFromHeaderWithAndOrOperatorsAndPaging()
        {
            // A root > section > 13 leaves, each with a content holding word a; the first also word b.
            string u = U(), a = "ka" + u, b = "kb" + u;
            // The root is marked free; the member who searches at the next step has no membership.
            Db.Execute("INSERT INTO CON_CATEGORY (NAME, ACTIVE, SORT, ISFREE) VALUES (@N, 0, 99, 1)", "@N", "Kök " + u);   // inactive: kept off the site's root lists
            int root = Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N", "@N", "Kök " + u);
            Db.Execute("INSERT INTO CON_CATEGORY (NAME, PARENTID, ACTIVE, SORT) VALUES (@N, @P, 1, 1)", "@N", "Bölüm " + u, "@P", root);
            int section = Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N", "@N", "Bölüm " + u);
            var leaves = new List<int>();
            // Thirteen leaves is one more than a result page holds, so the any-word search needs a
            // second page.
            for (int i = 0; i < 13; i++)
            {
                Db.Execute("INSERT INTO CON_CATEGORY (NAME, PARENTID, ACTIVE, SORT) VALUES (@N, @P, 1, @S)", "@N", "Yaprak " + i + " " + u, "@P", section, "@S", i);
                leaves.Add(Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N", "@N", "Yaprak " + i + " " + u));
                // For i = 0 the text is "ka<u> metin kb<u>"; for any other i it is "ka<u> metin "
                // with only word a.
                string text = a + " metin " + (i == 0 ? b : "");
                Db.Execute("INSERT INTO CON_CONTENT (CATEGORYID, SORT, ACTIVE, BODY, PUREBODY, ISSHOW) VALUES (@C, 1, 1, @B, @P, 1)", "@C", leaves[i], "@B", "<p>" + text + "</p>", "@P", text);
            }
            // Counts the test's leaves linked in the page; the trailing & keeps id 12 from
            // matching inside id 123.
            Func<string, int> hits = html => leaves.FindAll(l => html.Contains("categoryID=" + l + "&")).Count;
            var site = Member();

            site.Get("/dergiler");
            // The header search box posts both words through the ucTop user control's field names.
            site.PostBack(F("ucTop$UCSearch1$txtSearch", a + " " + b, "ucTop$UCSearch1$btnSearch", "Ara"));
            Assert.Equal("/SearchResults.aspx", site.LastUri.AbsolutePath);
            // Only leaf 0 holds both words.
            Assert.Equal(1, hits(site.LastBody));   // operator 2 (default): every word
            Assert.Contains("categoryID=" + leaves[0] + "&", site.LastBody);

            string all = site.Get("/SearchResults.aspx?a=" + a + "%20" + b + "&caid=&cid=&arananOperator=3");
            // All 13 leaves match; the first page shows 12 of them.
            Assert.Equal(12, hits(all));             // any word: 13 results, 12 a page
            // Posts the pager button as the event target; the second page holds the one remaining
            // leaf.
            site.PostBack(null, "rptPages$ctl02$btnPage");
            Assert.Equal(1, hits(site.LastBody));

            // A section made before the root it was moved under, and a category whose parent is gone (inactive: kept off the root lists).
            Func<string, int, int> category = (name, parent) =>
            {
                Db.Execute("INSERT INTO CON_CATEGORY (NAME, PARENTID, ACTIVE, SORT) VALUES (@N, @P, 0, 1)", "@N", name + u, "@P", parent == 0 ? (object)DBNull.Value : parent);
                return Int("SELECT ID FROM CON_CATEGORY WHERE NAME = @N", "@N", name + u);
            };
            // moved is created as a root with leaf under it; newRoot is created after moved, so
            // its id is higher than the id of moved.
            int moved = category("Taşınan ", 0), newRoot = category("Yeni kök ", 0), leaf = category("Alt ", moved), orphan = category("Yetim ", -1);
            // Hangs moved under newRoot, making newRoot the top of leaf's chain although it was
            // created later than moved.
            Db.Execute("UPDATE CON_CATEGORY SET PARENTID = @P WHERE ID = @C", "@P", newRoot, "@C", moved);
            foreach (var c in new[] { leaf, orphan })
                Db.Execute("INSERT INTO CON_CONTENT (CATEGORYID, SORT, ACTIVE, BODY, PUREBODY, ISSHOW) VALUES (@C, 1, 1, @B, @B, 1)", "@C", c, "@B", "kc" + c + u);
            // The result for leaf links to newRoot as its root category.
            Assert.Contains("categoryID=" + newRoot + "&", site.Get("/SearchResults.aspx?a=kc" + leaf + u + "&caid=&cid=&arananOperator=2"));
            // A category with a missing parent is still found, and it is linked as its own root.
            Assert.Contains("categoryID=" + orphan + "&", site.Get("/SearchResults.aspx?a=kc" + orphan + u + "&caid=&cid=&arananOperator=2"));
        }

        [Fact]
        public void C5_PaymentDeclinedByTheBankShowsErrorLogsItAndAddsNoMembership()
        {
            // Set explicitly so the test does not depend on the state a previous test left in the
            // shared switch.
            gateway.Approve(false);
            int id;
            var site = Member(out id);
            // The error log is shared across runs, so the test compares with the count taken
            // before the purchase.
            int logged = Int("SELECT COUNT(*) FROM SYS_ERRORLOG WHERE ERROR LIKE 'Banka: Garanti%'");
            site.Get("/BuyContent.aspx?ID=10501");
            // Coming from a category link, that category's checkbox is ticked on arrival.
            Assert.Contains("checked", site.LastBody);
            site.PostBack(Pay("sm", "up|btnBuy"));   // asynchronous postback of the UpdatePanel, as the browser sends it

            // The failure message is rendered with the message type basari.
            Assert.Contains("ShowMessage('basari','İşlem Başarısız')", site.LastBody);
            Assert.Equal(logged + 1, Int("SELECT COUNT(*) FROM SYS_ERRORLOG WHERE ERROR LIKE 'Banka: Garanti%'"));
            // A declined payment adds no membership and no order.
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_MEMBERSHIP WHERE MEMBERID = @M", "@M", id));
            Assert.Equal(0, Int("SELECT COUNT(*) FROM ORD_ORDER WHERE MEMBERID = @M", "@M", id));

            // The category ticked from the link can be unticked again.
            site.Get("/BuyContent.aspx?ID=10501");
            // Captures the control name of the first ticked checkbox in the repeater.
            string box = Regex.Match(site.LastBody, @"name=""(rptList\$ctl\d+\$chkItem)""[^>]*checked").Groups[1].Value;
            // An empty capture means no ticked box was found.
            Assert.NotEqual("", box);
            // Posting the box as event target with an empty value unticks it; the returned page
            // must not show that name as checked.
            Assert.DoesNotMatch(@"name=""" + Regex.Escape(box) + @"""[^>]*checked", site.PostBack(F(box, ""), box));
        }

        [Fact]
        public void C5_G6_ApprovedPaymentsAddMembershipSubscriptionOrdersAndMails()
        {
            // Approval is a static field in this process, so it only reaches the site if the
            // gateway was started here.
            Assert.True(gateway.Hosted, "127.0.0.1:" + GatewayFixture.Port + " is served by another process: approval can only be switched on in this test's process");
            int id;
            var site = Member(out id);
            // Switched on after the member is set up; the finally block sets it back so later
            // tests see declined payments.
            gateway.Approve(true);
            try
            {
                site.Get("/BuyContent.aspx?ID=10499");
                // Pay with no extra fields; the category ticked from the ID query is bought.
                site.PostBack(Pay());
                Assert.Equal("/OrdersSuccess.aspx", site.LastUri.AbsolutePath);
                Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MEMBERSHIP WHERE MEMBERID = @M AND CATEGORYID = 10499", "@M", id));
                // One order detail for product 10499 at the root's price of 100.
                Assert.Equal(1, Int("SELECT COUNT(*) FROM ORD_ORDERDETAIL d JOIN ORD_ORDER o ON o.ID = d.ORDERID WHERE o.MEMBERID = @M AND d.PRODUCTID = 10499 AND o.TOTALPRICE = 100", "@M", id));
                // The leaf only opens after the home page reloads the member's categories.
                site.Get("/anasayfa");   // the home page reloads the member's categories
                Assert.Contains(LeafText, site.Get(Leaf));

                int article = MagazineArticle(U(), out _, out _);
                site.Get("/MagazineContent.aspx?ID=" + article);
                // Without a subscription the article redirects to the magazine purchase page.
                Assert.Equal("/BuyMagazine.aspx", site.LastUri.AbsolutePath);
                // Ticks the first magazine row of the list.
                site.PostBack(Pay("rptList$ctl00$chkItem", "on"));
                Assert.Equal("/OrdersSuccess.aspx", site.LastUri.AbsolutePath);
                Assert.Equal(1, Int("SELECT COUNT(*) FROM SYS_MEMBERMAGAZINE WHERE MEMBERID = @M", "@M", id));
                // The magazine order detail is stored with type 3.
                Assert.Equal(1, Int("SELECT COUNT(*) FROM ORD_ORDERDETAIL d JOIN ORD_ORDER o ON o.ID = d.ORDERID WHERE o.MEMBERID = @M AND d.TYPEID = 3", "@M", id));
                // After the purchase the article opens.
                Assert.Contains("Başlık", site.Get("/MagazineContent.aspx?ID=" + article));
            }
            finally { gateway.Approve(false); }
            string email = (string)Db.Scalar("SELECT EMAIL FROM SYS_MEMBER WHERE ID = @M", "@M", id);
            // Checked after finally: one order mail queued for each of the two approved purchases.
            Assert.Equal(2, Int("SELECT COUNT(*) FROM SYS_MAILQUEUE WHERE MAILCODE = 'order' AND [TO] = @E", "@E", email));
        }

        [Fact]
        public void G1_G2_G3_ArchiveIssueAndArticleForSubscribedDemoAndOthers()
        {
            string u = U();
            int magazine, author, article = MagazineArticle(u, out magazine, out author);
            // A member with a subscription for the current year.
            var site = Member(magazine: true);
            string archive = site.Get("/dergiler");
            // The archive lists the current year and links to issue pages.
            Assert.Contains(Year.ToString(), archive);
            Assert.Contains("MagazinDetail.aspx?magazinid=", archive);

            string issue = site.Get("/MagazinDetail.aspx?magazinid=" + magazine);
            Assert.Contains("MagazineContent.aspx?ID=" + article, issue);
            // The article's author is shown in the issue page.
            Assert.Contains("A" + u + " Yazar", issue);
            Assert.Contains("Metin " + u, site.Get("/MagazineContent.aspx?ID=" + article));
            // A demo member without a subscription also reads the article.
            Assert.Contains("Metin " + u, Member(demo: true).Get("/MagazineContent.aspx?ID=" + article));

            var none = Member();
            none.Get("/MagazineContent.aspx?ID=" + article);
            Assert.Equal("/BuyMagazine.aspx", none.LastUri.AbsolutePath);
            // The redirect carries the year and the article id.
            Assert.Contains("?ID=" + Year + "&ContentID=" + article, none.LastUri.Query);
            Assert.Contains("Bu dergiyi görüntülemek için", none.LastBody);
            // An article that is not there gives an empty page.
            site.Get("/MagazineContent.aspx?ID=" + (article + 100000));
            Assert.Equal(HttpStatusCode.OK, site.LastStatus);
        }

        [Fact]
        public void G4_G5_SearchByCaptionAndWriterPrintAndWord()
        {
            string u = U();
            int magazine, author, article = MagazineArticle(u, out magazine, out author);
            var site = Member(magazine: true);
            site.Get("/dergiler");
            // The title search field gets u, which appears only in this test's article subject.
            site.PostBack(F("txtSubjectSearch", u, "btnMagazineSubjectSearch", "Ara"));
            Assert.Equal("/MagazineResults.aspx", site.LastUri.AbsolutePath);
            // The trailing & keeps a longer article id from matching.
            Assert.Contains("MagazineContent.aspx?ID=" + article + "&", site.LastBody);
            // A text search after the title search in the same session searches the text.
            site.Get("/dergiler");
            site.PostBack(F("txtContentSearch", "Metin " + u, "btnMagazineContentSearch", "Ara"));
            Assert.Contains("MagazineContent.aspx?ID=" + article + "&", site.LastBody);
            site.Get("/dergiler");
            // The writer dropdown posts the author id seeded by MagazineArticle.
            site.PostBack(F("drpWriters", author.ToString(), "btnMagazineSearch", "Ara"));
            Assert.Contains("MagazineContent.aspx?ID=" + article + "&", site.LastBody);

            // The print page and the Word export show the article to the subscriber.
            Assert.Contains("Metin " + u, site.Get("/MagazinePrint.aspx?ID=" + article));
            Assert.Contains("<h1>Ba", site.Get("/MagazineConvertWord.aspx?ID=" + article));
            var none = Member();
            none.Get("/MagazinePrint.aspx?ID=" + article);
            // A member without a subscription is sent to the purchase page from the print page
            // too.
            Assert.Equal("/BuyMagazine.aspx", none.LastUri.AbsolutePath);
        }

        [Fact]
        public void G6_MagazinePaymentDeclinedShowsErrorAndAddsNoSubscription()
        {
            // Declined set explicitly, as the switch is shared across tests.
            gateway.Approve(false);
            int id;
            var site = Member(out id);
            // The purchase page is opened by year; the first magazine row is ticked and posted as
            // an UpdatePanel postback.
            site.Get("/BuyMagazine.aspx?ID=" + Year);
            site.PostBack(Pay("rptList$ctl00$chkItem", "on", "sm", "up|btnBuy"));
            // Here the failure is rendered with the message type Error.
            Assert.Contains("ShowMessage('Error','İşlem Başarısız')", site.LastBody);
            Assert.Equal(0, Int("SELECT COUNT(*) FROM SYS_MEMBERMAGAZINE WHERE MEMBERID = @M", "@M", id));
        }

        [Fact]
        public void A1_to_A5_WriteReadVoteOnceCommentAndListArticles()
        {
            string u = U();
            int writer, reader;
            // writer is kept for later use and reader for the vote checks.
            var author = Member(out writer);
            author.Get("/ArticleUpdate.aspx");
            // Each dropdown is posted as event target in turn, 10499 then 10500 then 10501, so
            // every postback fills the next level.
            author.PostBack(F("drpCategorySub0", "10499"), "drpCategorySub0");
            author.PostBack(F("drpCategorySub1", "10500"), "drpCategorySub1");
            author.PostBack(F("drpCategorySub2", "10501"), "drpCategorySub2");
            // Attaching the content shows its text, Madde 1, in the editor page.
            author.PostBack(F("btnAddContent", "İçerik ekle"));
            Assert.Contains("Madde 1 - Amaç ve kapsam", author.LastBody);
            // The description holds a CRLF, which the save turns into one HTML break.
            author.PostBack(F("txtSubject", "Makale " + u, "txtDescription", "Metin " + u + "\r\nikinci", "btnSave", "Kaydet"));
            Assert.Equal("/makalelerim", author.LastUri.AbsolutePath);
            Assert.Contains("Makale " + u, author.LastBody);
            // Articles have GUID ids; the string form is used in URLs and turned back into a Guid
            // for SQL.
            string article = Db.Scalar("SELECT ID FROM ART_ARTICLE WHERE SUBJECT = @S", "@S", "Makale " + u).ToString();
            Assert.Equal(1, Int("SELECT COUNT(*) FROM ART_ARTICLECONTENT WHERE ARTICLEID = @A AND CONTENTID = @C", "@A", new Guid(article), "@C", Content(10501)));
            // One CRLF pair becomes exactly one break tag, not two.
            Assert.Equal("Metin " + u + "<br/>ikinci", Db.Scalar("SELECT DESCRIPTION FROM ART_ARTICLE WHERE ID = @A", "@A", new Guid(article)));   // one break stays one
            // A new article is shown as awaiting approval.
            Assert.Contains("onay bekliyor", author.LastBody);
            Db.Execute("UPDATE ART_ARTICLE SET ISAPPROVED = 1 WHERE ID = @A", "@A", new Guid(article));
            // Approval set directly in the database is seen on the next request of the author's
            // open session.
            Assert.Contains("onaylı", author.Get("/makalelerim"));   // the author's open session sees the approval

            var site = Member(out reader);
            Assert.Contains("Metin " + u, site.Get("/ArticleDetail.aspx?ID=" + article));
            // The rblVote$3 and rblVote$5 radio items are posted as event targets in turn; the
            // second vote replaces the first.
            site.PostBack(F("rblVote", "3"), "rblVote$3");
            site.PostBack(F("rblVote", "5"), "rblVote$5");
            // Only the last vote, 5, remains.
            Assert.Equal(5, Int("SELECT VOTE FROM ART_ARTICLEVOTE WHERE ARTICLEID = @A AND MEMBERID = @M", "@A", new Guid(article), "@M", reader));
            // One vote row for the article after two votes by the same member.
            Assert.Equal(1, Int("SELECT COUNT(*) FROM ART_ARTICLEVOTE WHERE ARTICLEID = @A", "@A", new Guid(article)));
            // Reading the article stores one read row for the member.
            Assert.Equal(1, Int("SELECT COUNT(*) FROM ART_ARTICLEREAD WHERE ARTICLEID = @A AND MEMBERID = @M", "@A", new Guid(article), "@M", reader));
            Assert.Matches("value=\"5\"[^>]*checked", site.Get("/ArticleDetail.aspx?ID=" + article));   // the member's vote shows again
            // A GUID with no article renders the labels with empty figures rather than another
            // article's numbers.
            Assert.Contains("Puan:  - Okunma:  - Yorum: ", site.Get("/ArticleDetail.aspx?ID=" + Guid.NewGuid()));   // no other article's figures

            site.Get("/ArticleComment.aspx?ArticleID=" + article);
            // Line breaks in comments are also stored as break tags.
            site.PostBack(F("txtComment", "Görüş " + u + "\r\nikinci", "btnSave", "Kaydet"));
            // The comment popup closes through a script call.
            Assert.Contains("CloseModal(", site.LastBody);
            Assert.Equal("Görüş " + u + "<br/>ikinci", Db.Scalar("SELECT DESCRIPTION FROM ART_ARTICLECOMMENT WHERE ARTICLEID = @A", "@A", new Guid(article)));
            // The comment becomes visible only after it is approved.
            Db.Execute("UPDATE ART_ARTICLECOMMENT SET ISAPPROVED = 1 WHERE ARTICLEID = @A", "@A", new Guid(article));
            Assert.Contains("Görüş " + u, site.Get("/ArticleDetail.aspx?ID=" + article));
            Assert.Contains("Görüş " + u, site.Get("/makaleyorumlarım"));

            // Each listing order shows the new approved article.
            foreach (string type in new[] { "date", "read", "vote", "comment" })
                Assert.Contains("Makale " + u, site.Get("/ArticleMain.aspx?browsetype=" + type));
            Assert.Contains("Makaleler", site.Get("/makaleler"));
        }
    }
}

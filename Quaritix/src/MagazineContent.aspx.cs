/*
 * Shows one magazine article picked by the ID query value and lists the contents linked to it. On
 * the first request only, it counts one read per session, builds a breadcrumb menu and fills in
 * the subject, highlighted description and writers. These are shown only to members with a
 * subscription found for the current date, or to demo members; everyone else is redirected to the
 * purchase page. The linked contents are then gathered into AC, each with its root and parent
 * category, and bound to the repeater sorted by category. ID and AC are kept in view state, so
 * they carry over across postbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Text.RegularExpressions;
using System.Text;


namespace Quaritix
{
    public partial class MagazineContent : BasePage
    {
        /// <summary>
        /// Reads 0 when nothing has been stored yet, so the ID &gt; 0 check below skips loading
        /// when the query has no ID.
        /// </summary>
        public int ID
        {
            get
            {
                if (ViewState["ID"] == null)
                {
                    ViewState["ID"] = 0;
                }
                return Convert.ToInt32(ViewState["ID"]);
            }
            set { ViewState["ID"] = value; }
        }

        /// <summary>
        /// Created empty on first read and kept in view state; InitializePage only appends to it.
        /// </summary>
        private List<ArticleContent> AC
        {
            get
            {
                if (ViewState["AC"] == null)
                {
                    ViewState["AC"] = new List<ArticleContent>();
                }
                return ViewState["AC"] as List<ArticleContent>;
            }
            set { ViewState["AC"] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the value is in place when the base initialisation runs.
            ISSECURITYSITE = false;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack) InitializePage();
        }

        private void FillContent()
        {
            rptContent.Controls.Clear();
            // Sorted ascending, so contents whose category has no parent (stored as 0) come first.
            rptContent.DataSource = AC.OrderBy(p => p.CATEGORYID).ToList();
            rptContent.DataBind();
        }

        private void InitializePage()
        {
            if (!String.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                // Convert.ToInt32 throws FormatException on a non-numeric value.
                ID = Convert.ToInt32(Request.QueryString["ID"]);
            }
            if (ID > 0)
            {
                var ma = DALMagazineArticle.Get(ID);
                if (ma == null) return;

                int m;
                // The session key is per article, for example "MagazineViewCount12", so a reader
                // adds at most one read per article per session; a null READCOUNT converts to 0
                // and is stored as 1.
                if (Session["MagazineViewCount" + ID] == null)
                {
                    m = Convert.ToInt32(ma.READCOUNT) + 1;
                    ma.READCOUNT = m;
                    DALMagazineArticle.Update(ma);
                    Session["MagazineViewCount" + ID] = m;
                }


                var magazine = DALMagazine.Get(ma.MAGAZINEID);
                ltrMenu.Text = String.Empty;
                StringBuilder sbMenu = new StringBuilder();

                sbMenu.Append("<li>");
                sbMenu.Append("<a href='/dergiler'>Dergiler</a>");
                sbMenu.Append("</li>");
                sbMenu.Append("<li>");
                sbMenu.Append("<a href=\"/MagazinDetail.aspx?magazinid=" + magazine.ID + "\">" + magazine.YEAR + "-" + Functions.ShowMonthName(magazine.MONTH) + "</a>");
                sbMenu.Append("</li>");

                sbMenu.Append("<li>");
                // Subjects longer than 50 characters are cut: a 60-character subject shows its
                // first 50 plus "..", 52 in all.
                sbMenu.Append("<a href=\"/MagazineContent.aspx?ID=" + ID + "\">" + (ma.SUBJECT.ToString().Length > 50 ? ma.SUBJECT.ToString().Substring(0, 50) + ".." : ma.SUBJECT.ToString()) + "</a>");
                sbMenu.Append("</li>");

                ltrMenu.Text = sbMenu.ToString();

                var member = DALMember.Get(MEMBER.ID);
                // True only when the member exists and ISDEMO has a value that is true.
                bool demoMagazineVisible = member != null ? member.ISDEMO.HasValue ? member.ISDEMO.Value : false : false;

                var memberMagazine = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);

                if (memberMagazine != null || demoMagazineVisible)
                {

                    ltrSubject.Text = ma.SUBJECT;
                    ltrContent.Text = HighlightText(ma.DESCRIPTION);

                    var wl = DALMagazineArticleAuthor.GetWritersByMagazineArticleId(ID);

                    foreach (var item in wl)
                    {
                        // Each writer is appended in quotes with surrounding spaces: writers A and
                        // B give " 'A'  'B' ".
                        ltrWriters.Text += " '" + item.WRITER + "' ";
                    }

                }
                else
                {
                    // Response.Redirect(string) ends the response, so the content loading below
                    // does not run for this request.
                    Response.Redirect("BuyMagazine.aspx?ID=" + DateTime.Now.Year + "&ContentID=" + ID);
                }

                var datasource = DALMagazineArticleContent.GetByArticle(ID);

                foreach (var item in datasource)
                {
                    ArticleContent acc = new ArticleContent();
                    acc.CONTENTID = item.CONTENTID;
                    acc.ROOT = DALCategory.GetRootByCategoryID(DALContent.GET(item.CONTENTID).CATEGORYID);

                    var mci = DALCategory.GetMainCategoryIDByContentID(item.CONTENTID);
                    // A content whose main category has no parent gets 0.
                    acc.CATEGORYID = mci.ParentId.HasValue ? mci.ParentId.Value : 0;
                    AC.Add(acc);
                }
                FillContent();
            }
        }

        /// <summary>
        /// Splits arananKey on single spaces and skips empty pieces from repeated spaces.
        /// Regex.Escape makes each keyword match literally, and $0 puts the matched text back with
        /// its own casing: the key "tax" turns "Tax" into "&lt;span ...&gt;Tax&lt;/span&gt;".
        /// </summary>
        public string HighlightText(string MainText)
        {
            if (!String.IsNullOrEmpty(Request.QueryString["arananKey"]))
            {
                List<String> arananListesi = Request.QueryString["arananKey"].Split(' ').ToList();
                foreach (string s in arananListesi)
                {
                    if (!String.IsNullOrEmpty(s))
                    {
                        string keyword = s.Trim();
                        MainText = Regex.Replace(MainText, Regex.Escape(keyword), string.Format("<span style='background-color:yellow'>$0</span>"), RegexOptions.IgnoreCase);
                    }
                }
            }

            return MainText;
        }
    }
}

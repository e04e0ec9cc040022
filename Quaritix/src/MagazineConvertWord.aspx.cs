/*
 * Sends a magazine article to the browser as a Word download. On first load, it reads the article
 * ID from the query string and loads the article and the current member. It then allows the
 * download if the member has a magazine record for the current year or is flagged as a demo
 * member. Allowed requests receive an HTML table with the subject, the description and a quoted
 * writer list, sent as a .doc attachment in ISO-8859-9. Other requests are redirected to the
 * purchase page. ISSECURITYSITE is set to false before the base page's init runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Text;
using Telerik.Web.UI;

namespace Quaritix
{
    public partial class MagazineConvertWord : BasePage
    {
        public int ID
        {
            get
            {
                // The first read stores 0, and InitializePage treats 0 as no article.
                if (ViewState["ID"] == null) ViewState["ID"] = 0;
                return Convert.ToInt32(ViewState["ID"]);
            }

            set
            {
                ViewState["ID"] = value;
            }
        }
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = false;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack) InitializePage();
        }

        private void InitializePage()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                // Convert.ToInt32 throws on a non-numeric query value.
                ID = Convert.ToInt32(Request.QueryString["ID"]);
            }
            if (ID > 0)
            {
                MAGAZINEARTICLE magazine = DALMagazineArticle.Get(ID);
                MEMBER member = DALMember.Get(MEMBER.ID);

                // A missing member and a null ISDEMO both count as not demo.
                bool isDemo = member != null ? (member.ISDEMO.HasValue ? member.ISDEMO.Value : false) : false;
                SYS_MEMBERMAGAZINE sysMemberMagazine = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);
                StringBuilder sb = new StringBuilder();
                HttpContext.Current.Response.Clear();
                HttpContext.Current.Response.ContentType = "application/msword";
                HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.GetEncoding("ISO-8859-9");
                HttpContext.Current.Response.HeaderEncoding = System.Text.Encoding.GetEncoding("ISO-8859-9");
                HttpContext.Current.Response.Charset = "ISO-8859-9";

                // Either condition is enough: a current-year magazine record for the member, or
                // the demo flag.
                if (sysMemberMagazine != null || isDemo)
                {
                    string writers = "";
                    List<VW_MAGAZINEWRITER> list = DALMagazineArticleAuthor.GetWritersByMagazineArticleId(ID);
                    foreach (var item in list)
                    {
                        // Writers "A" and "B" give " 'A'  'B' ", each name quoted and padded with
                        // spaces.
                        writers = writers + " '" + item.WRITER + "' ";

                    }
                    sb.Append(" <table class=\"Grid\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\" id=\"resizeTable\">");
                    sb.Append("<tr><td class=\"noBG\" style=\"border-bottom:none\"><div class=\"article\"><h1>" + magazine.SUBJECT + "</h1>");
                    sb.Append(" <div class=\"cl\"></div><div class=\"article-text\">" + magazine.DESCRIPTION);
                    sb.Append("<div class=\"writters\"><b>Yazarlar : </b>" + writers + "</div>");
                    sb.Append("</div></div></td></tr></table>");
                    String FileName = "quaritix.doc";
                    // The attachment disposition makes the browser save the HTML as quaritix.doc
                    // instead of showing it.
                    HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment;filename=" + FileName);
                    HttpContext.Current.Response.Write(sb.ToString());
                    // Response.End stops page processing here, so no page markup follows the
                    // document.
                    HttpContext.Current.Response.End();
                    HttpContext.Current.Response.Flush();
                }
                else
                {
                    // Here the ID query key carries the current year, and ContentID carries the
                    // article ID.
                    Response.Redirect("BuyMagazine.aspx?ID=" + DateTime.Now.Year + "&ContentID=" + ID);
                }

            }
        }
    }
}

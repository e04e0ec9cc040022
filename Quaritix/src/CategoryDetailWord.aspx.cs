/*
 * Sends the content of a category, chosen by the ID query value, as a Word download. Only a member
 * with a member-magazine record for the current date, or a demo member, gets the file.
 * InitializePage runs only on the first request, keeps the ID in ViewState, and loads the content,
 * member and magazine record. It then resets the response to a Word content type in ISO-8859-9,
 * and writes the HTML body as quaritix.doc only when access is allowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public class CategorDetailWord : BasePage
    {
        protected HtmlForm form1;

        public int ID
        {
            get
            {
                // Defaults to 0 when unset, and InitializePage treats 0 as no content.
                if (ViewState["ID"] == null)
                {
                    ViewState["ID"] = 0;
                }
                return Convert.ToInt32(ViewState["ID"]);
            }
            set { ViewState["ID"] = value; }
        }

        protected override void OnInit(EventArgs e)
        {
            this.ISSECURITYSITE = false;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
                InitializePage();
        }

        private void InitializePage()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                // A missing or empty ID leaves the ViewState value, 0 on first load, so nothing is
                // sent.
                ID = Convert.ToInt32(Request.QueryString["ID"]);
            }

            if (ID > 0)
            {
                CONTENT ct = DALContent.GetByCategoryId(ID);
                MEMBER m = DALMember.Get(MEMBER.ID);
                // False when the member is not found or ISDEMO is null; otherwise the stored flag.
                bool isDemo = m != null ? m.ISDEMO.HasValue ? m.ISDEMO.Value : false : false;
                // Looks up the member's magazine record using the current date and time.
                SYS_MEMBERMAGAZINE sm = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);

                StringBuilder htmlContext = new StringBuilder();

                #region CONFIG FOR WORD FILE
                // The response is cleared and retyped before the access check, so these settings
                // apply whether or not the body is written.
                Context.Response.Clear();
                Context.Response.ClearContent();
                Context.Response.ClearHeaders();
                Context.Response.BufferOutput = true;
                Context.Response.ContentType = "application/msword";

                HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.GetEncoding("ISO-8859-9");
                HttpContext.Current.Response.HeaderEncoding = System.Text.Encoding.GetEncoding("ISO-8859-9");
                HttpContext.Current.Response.Charset = "ISO-8859-9";
                #endregion

                // Either a magazine record or the demo flag allows the download.
                if (sm != null || isDemo)
                {
                    #region WORD HTML BODY
                    //1) Yazar bilgisinin çekilmesi
                    string yaz = "";
                    // Authors are looked up with the same ID; each name is wrapped in quotes and
                    // spaces, so writers A and B give " 'A'  'B' ".
                    List<VW_MAGAZINEWRITER> mw = DALMagazineArticleAuthor.GetWritersByMagazineArticleId(ID);
                    foreach (var i in mw)
                    {
                        yaz = yaz + " '" + i.WRITER + "' ";
                    }

                    htmlContext.Append(" <table class=\"Grid\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\" id=\"resizeTable\">");
                    // A missing content record gives an empty body rather than an error.
                    htmlContext.Append(" <div class=\"cl\"></div><div class=\"article-text\">" + (ct != null ? ct.BODY : ""));
                    htmlContext.Append("<div class=\"writters\"><b>Yazarlar : </b>" + yaz + "</div>");
                    htmlContext.Append("</div></div></td></tr></table>");
                    #endregion

                    #region SAVE CONTENT TO WORD
                    string filename = "quaritix.doc";
                    HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment;filename=" + filename);

                    this.Context.ApplicationInstance.CompleteRequest();
                    
                    HttpContext.Current.Response.Write(htmlContext.ToString());
                    HttpContext.Current.Response.End();
                    HttpContext.Current.Response.Flush();

                    #endregion
                }
            }
        }
    }
}

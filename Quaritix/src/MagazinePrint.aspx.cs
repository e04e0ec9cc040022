/*
 * Shows a magazine article's subject, description and writer names for the article id in the query
 * string. The reader sees it only if DALMemberMagazine returns a record for their member id and
 * the current date, or if their member record is flagged demo. Otherwise they are redirected to
 * BuyMagazine.aspx with the current year and the article id.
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
    public class MagazinePrint : BasePage
    {
        protected HtmlForm form1;
        protected ScriptManager sm;
        protected Literal ltrSubject;
        protected Literal ltrContent;
        protected Literal ltrWriters;

        public Int32 ID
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
        protected override void OnInit(EventArgs e)
        {
            // Cleared before base.OnInit runs.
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
            if (!String.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                ID = Convert.ToInt32(Request.QueryString["ID"]);
            }
            // A missing query value leaves ID at its default 0, so nothing is loaded and the
            // literals stay empty.
            if (ID > 0)
            {

                var v = DALMagazineArticle.Get(ID);
                var mem = DALMember.Get(base.MEMBER.ID);
                // Demo access is false when the member is not found or ISDEMO is null.
                var demo = mem != null ? mem.ISDEMO.HasValue ? mem.ISDEMO.Value : false : false;
                var items = DALMemberMagazine.GetByYearAndMember(base.MEMBER.ID, DateTime.Now);
                if (items != null || demo)
                {
                    ltrSubject.Text = v.SUBJECT;
                    ltrContent.Text = v.DESCRIPTION;
                    List<VW_MAGAZINEWRITER> vauthor = DALMagazineArticleAuthor.GetWritersByMagazineArticleId(ID);
                    foreach (var item in vauthor)
                    {
                        // Each writer is appended in single quotes with surrounding spaces, e.g. "
                        // 'A'  'B' ".
                        ltrWriters.Text += " '" + item.WRITER + "' ";
                    }
                }
                else
                {
                    Response.Redirect("BuyMagazine.aspx?ID=" + DateTime.Now.Year + "&ContentID=" + ID);
                }
            }
        }
    }
}

/*
 * Popup form where a member adds a comment to an article. The article ID comes from the query
 * string on first load and is kept in ViewState. Saving builds a new ARTICLECOMMENT for the
 * current MEMBER, then closes the popup with a client script.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class ArticleComment : DataLayer.BasePage
    {

        #region Properties
        /// <summary>
        /// Falls back to Guid.Empty when nothing was stored, e.g. when the page was opened without
        /// ArticleID.
        /// </summary>
        private Guid ARTICLEID
        {
            get
            {
                if (ViewState["ARTICLEID"] == null)
                {
                    ViewState["ARTICLEID"] = Guid.Empty;
                }
                return Guid.Parse(ViewState["ARTICLEID"].ToString());
            }
            set { ViewState["ARTICLEID"] = value; }
        }

        #endregion


        #region Events

        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;

            base.OnInit(e);
        }
       

        protected void Page_Load(object sender, EventArgs e)
        {

            if (!Page.IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["ArticleID"]))
                {
                    // Guid.Parse throws FormatException on a value that is not a GUID.
                    ARTICLEID = Guid.Parse(Request.QueryString["ArticleID"]);
                }
            }

        }


        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtComment.Text))
            {

                ARTICLECOMMENT item = new ARTICLECOMMENT();

                item.ID = Guid.NewGuid();
                item.ISAPPROVED = null;
                item.ARTICLEID = ARTICLEID;
                item.MEMBERID = MEMBER.ID;
                item.DATE = DateTime.Now;
                // Line breaks become <br/>: "a\r\nb" gives "a<br/>b". The final pass on a lone
                // '\r' catches any carriage returns the first two replacements left behind.
                item.DESCRIPTION = txtComment.Text.Replace("\r\n", "<br/>").Replace(Environment.NewLine, "<br/>").Replace(Convert.ToString('\r'), "<br/>");

                DALArticleComment.Update(item);

                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "CloseModal", "CloseModal(window.top.modalCount);", true);

            }
            else
            {
                MessageAdd(MessageType.Error, "Lütfen yorum giriniz.");
            }
        }

        #endregion
    }
}

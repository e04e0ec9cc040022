/*
 * Shows article listings to a signed-in member on the first request of the page. The browsetype
 * query value picks one of four listings (newest, most read, most voted, most commented), binds
 * only that repeater with the unlimited query and shows only its section. With no value, all four
 * repeaters are bound, each capped at five, and every section is shown. Postbacks rebind nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{

    public partial class ArticleMain : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // The flag is set before base.OnInit so that the base page's own initialisation
            // already sees it.
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        #region Events

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding runs only on the first request; on postback the repeaters render from their
            // view state.
            if (!Page.IsPostBack)
            {
                // Without a member, or with member ID 0, nothing is bound and the sections keep
                // the visibility declared in the markup.
                if (MEMBER != null && MEMBER.ID > 0)
                {

                    InitializePage();
                }
            }
        }
        #endregion Events
        #region Private Functions
        /// <summary>
        /// Initialize page
        /// </summary>
        private void InitializePage()
        {
            // A missing and an empty browsetype are treated the same, so both lead to the
            // four-section view.
            string browseType = "";
            if (!string.IsNullOrEmpty(Request.QueryString["browsetype"]))
            {
                browseType = Request.QueryString["browsetype"];
            }
            if (!string.IsNullOrEmpty(browseType))
            {
                // Matching is case-sensitive, so a value such as "Date" falls through to default.
                switch (browseType)
                {
                    case "date":
                        rptNew.DataSource = DALArticle.GetLast();
                        rptNew.DataBind();
                        SetDivVisibility(true, false, false, false);
                        break;
                    case "read":
                        rptRead.DataSource = DALArticle.GetArticlesByReadCount();
                        rptRead.DataBind();
                        SetDivVisibility(false, true, false, false);
                        break;
                    case "vote":
                        rptVote.DataSource = DALArticle.GetArticlesByVoteCount();
                        rptVote.DataBind();
                        SetDivVisibility(false, false, true, false);
                        break;
                    case "comment":
                        rptComment.DataSource = DALArticle.GetArticlesByCommentCount();
                        rptComment.DataBind();
                        SetDivVisibility(false, false, false, true);
                        break;
                    // An unknown value binds no repeater and leaves the section visibility as
                    // declared in the markup.
                    default:
                        break;
                }
            }
            else
            {
                // Every query here passes 5, limiting each section to five articles.
                SetDivVisibility(true, true, true, true);
                rptNew.DataSource = DALArticle.GetLast(5);
                rptNew.DataBind();
                rptRead.DataSource = DALArticle.GetArticlesByReadCount(5);
                rptRead.DataBind();
                rptVote.DataSource = DALArticle.GetArticlesByVoteCount(5);
                rptVote.DataBind();
                rptComment.DataSource = DALArticle.GetArticlesByCommentCount(5);
                rptComment.DataBind();
            }
        }

        /// <summary>
        /// Arguments follow the section order date, read, vote, comment, and each div wraps the
        /// repeater of the same listing.
        /// </summary>
        private void SetDivVisibility(bool date, bool read, bool vote, bool comment)
        {
            divDate.Visible = date;
            divRead.Visible = read;
            divVote.Visible = vote;
            divComment.Visible = comment;
        }
        #endregion Private Functions
    }
}

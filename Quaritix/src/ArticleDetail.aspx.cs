/*
 * Shows the article named by the ID query string and lets the signed-in member vote on it. On
 * first load it fills the vote list, then loads the article view, its comments, the member's
 * earlier vote and the article's content rows, and records at most one read per member per day.
 * Content rows are kept in view state and bound to a repeater in order of their main category's
 * parent ID. A vote change saves or deletes the member's vote and then reruns InitializePage to
 * rebind the article's data. FillVote has to run before InitializePage so the stored vote can be
 * matched against the list items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class ArticleDetail : BasePage
    {
        /// <summary>
        /// Content rows are kept in view state so they survive postbacks. The getter stores an
        /// empty list on first access, so callers always get a list to add to.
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
            set
            {
                ViewState["AC"] = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // The flag is set before base.OnInit runs, so the base page already sees it during its
            // own initialization.
            ISSECURITYSITE = true;
            base.OnInit(e);
        }

        /// <summary>
        /// If nothing is stored yet, the getter stores and returns a new random Guid rather than an
        /// article's ID. The value is stored as a Guid and read back through ToString and
        /// Guid.Parse.
        /// </summary>
        protected Guid ARTICLEID
        {
            get
            {
                if (ViewState["ARTICLEID"] == null)
                {
                    ViewState["ARTICLEID"] = Guid.NewGuid();
                }
                return Guid.Parse(ViewState["ARTICLEID"].ToString());
            }
            set
            {
                ViewState["ARTICLEID"] = value;
            }
        }

        /// <summary>
        /// These are plain properties, not view state, so they hold values only on requests where
        /// InitializePage has run.
        /// </summary>
        public string LOGINNAME { get; set; }
        public string FULLNAME { get; set; }
        public string PICTUREID { get; set; }
        public string AGE { get; set; }
        public string GENDERNAME { get; set; }
        public string LOCATION { get; set; }
        public string VOTEPOINT { get; set; }
        public string ARTICLEREADCOUNT { get; set; }
        public string ARTICLECOMMENTCOUNT { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the vote items come back from view state, so FillVote is not run again
            // and the items are not added twice.
            if (!Page.IsPostBack)
            {
                FillVote();
                InitializePage();
            }
        }

        private void FillContent()
        {          
            rptContent.Controls.Clear();          
            // Rows whose category has no parent carry CATEGORYID 0, so they sort ahead of all the
            // others.
            rptContent.DataSource = AC.OrderBy(p => p.CATEGORYID).ToList();
            rptContent.DataBind();
        }

        private void InitializePage()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                // A missing or empty ID leaves the page unfilled, while a malformed ID makes
                // Guid.Parse throw.
                ARTICLEID = Guid.Parse(Request.QueryString["ID"]);
                VW_ARTICLE entity = DALArticle.GetView(ARTICLEID);
                if (entity != null)
                {
                    LOGINNAME = entity.LOGINNAME;
                    PICTUREID = entity.PICTUREID;
                    FULLNAME = entity.FULLNAME;
                    AGE = entity.AGE.HasValue ? entity.AGE.Value.ToString() : "-";
                    GENDERNAME = entity.GERNDERNAME;
                    LOCATION = entity.LOCATION;
                    VOTEPOINT = entity.VOTEPOINT.HasValue ? entity.VOTEPOINT.Value.ToString() : "-";
                    ARTICLEREADCOUNT = entity.ARTICLEREADCOUNT.HasValue ? entity.ARTICLEREADCOUNT.Value.ToString() : "-";
                    ARTICLECOMMENTCOUNT = entity.ARTICLECOMMENTCOUNT.HasValue ? entity.ARTICLECOMMENTCOUNT.Value.ToString() : "-";
                    rblVote.Controls.Clear();
                    rptNew.Controls.Clear();
                    rptNew.DataSource = DALArticleComment.GetCommentByarticleId(ARTICLEID);
                    rptNew.DataBind();
                    // The lookup uses today's date, so one row is written per article, member and
                    // day. Opening the article three times on the same day adds only one row.
                    ARTICLEREAD read = DALArticleRead.GetByOther(ARTICLEID, MEMBER.ID, (DateTime.Now.Date));
                    if (read == null)
                    {
                        read = new ARTICLEREAD();
                        read.ID = Guid.NewGuid();
                        read.ARTICLEID = ARTICLEID;
                        read.MEMBERID = MEMBER.ID;
                        read.DATE = (DateTime.Now.Date);
                        DALArticleRead.Update(read);
                    }
                    lblDescription.Text = entity.DESCRIPTION;
                    lblSubject.Text = entity.SUBJECT;
                    ARTICLEVOTE vote = DALArticleVote.Get(ARTICLEID, MEMBER.ID);
                    if (vote != null)
                    {
                        // The stored vote is selected only if it matches one of the items 0 to 5;
                        // otherwise the default "0" stays selected.
                        if (rblVote.Items.FindByValue(vote.VOTE.ToString()) != null)
                        {
                            rblVote.SelectedValue = vote.VOTE.ToString();
                        }
                    }
                    // The list is cleared first so that rerunning this method after a vote does
                    // not append the same rows again.
                    AC.Clear();
                    foreach (ARTICLECONTENT item in DALArticleContent.GetByArticleID(ARTICLEID))
                    {
                        ArticleContent ac = new ArticleContent();
                        ac.CONTENTID = item.CONTENTID;
                        ac.ROOT = DALCategory.GetRootByCategoryID(DALContent.GET(item.CONTENTID).CATEGORYID);
                        PRC_GETCONTENTMAINCATEGORYID_Result mainCategory = DALCategory.GetMainCategoryIDByContentID(item.CONTENTID);
                        // A main category without a parent is grouped under 0.
                        ac.CATEGORYID = mainCategory.ParentId.HasValue ? mainCategory.ParentId.Value : 0;
                        AC.Add(ac);
                    }
                    FillContent();
                }
            }
        }

        private void FillVote()
        {
            rblVote.Items.Add(new System.Web.UI.WebControls.ListItem("Oy Yok", "0"));
            rblVote.Items.Add(new System.Web.UI.WebControls.ListItem("1", "1"));
            rblVote.Items.Add(new System.Web.UI.WebControls.ListItem("2", "2"));
            rblVote.Items.Add(new System.Web.UI.WebControls.ListItem("3", "3"));
            rblVote.Items.Add(new System.Web.UI.WebControls.ListItem("4", "4"));
            rblVote.Items.Add(new System.Web.UI.WebControls.ListItem("5", "5"));
            // "0" stands for no vote, matching the delete branch of the change handler.
            rblVote.SelectedValue = "0";
        }
        protected void rblVote_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing "0" deletes the member's vote instead of storing a zero.
            if (rblVote.SelectedValue == "0")
            {
                DALArticleVote.Delete(ARTICLEID, MEMBER.ID);
            }
            else
            {
                ARTICLEVOTE entity = DALArticleVote.Get(ARTICLEID, MEMBER.ID);
                if (entity == null)
                {
                    entity = new ARTICLEVOTE();
                    entity.ARTICLEID = ARTICLEID;
                    entity.MEMBERID = MEMBER.ID;
                    // The date is set only when the vote is created, so changing an existing vote
                    // keeps its original date.
                    entity.DATE = DateTime.Now.Date;
                }
                // Values at this point are "1" to "5", which fit in a byte.
                entity.VOTE = Convert.ToByte(rblVote.SelectedValue);
                DALArticleVote.Update(entity);
            }
            // Rerunning the load rebinds the comments, counts and content after the vote has been
            // saved.
            InitializePage();
        }
    }
}

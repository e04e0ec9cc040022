/*
 * Admin page that lists article comments filtered by approval status, login name and date range,
 * and lets an admin approve a comment or take it off the site. On the first request the status may
 * be preset from the query string, then FillList binds the repeater from
 * DALArticleComment.SearchArticleComment. The list button and every item command call FillList
 * again, so the rows always match the current filter controls. While each row binds, its approve
 * and delete buttons are shown or hidden from a hidden approval field, and a short plain-text
 * preview of the description is built.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Text.RegularExpressions;

namespace Quaritix.Admin
{
    public partial class ArticleComment : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // The flag is set before base.OnInit so that it already holds when the base page's own
            // initialization runs.
            this.ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the filter controls keep the values the user entered, and the click and
            // command handlers do the rebinding.
            if (!Page.IsPostBack)
            {
                this.InitializePage();
            }
        }

        private void InitializePage()
        { 
            // The value must match one of drpStatus's item values, because a DropDownList rejects
            // a SelectedValue that is not among its items.
            if (!string.IsNullOrEmpty(Request.QueryString["IsAprroved"]))
            {
                drpStatus.SelectedValue = Request.QueryString["IsAprroved"];
            }
            
            FillList();
        }

        private void FillList()
        {
            // The status item values must be integer strings, since Convert.ToInt32 throws on
            // anything else.
            int approveStatus = Convert.ToInt32(drpStatus.SelectedValue);
            string loginName = txtLoginName.Text;
            // A picker with no date leaves its bound as null, and that null is what reaches the
            // search.
            DateTime? startDate = null;
            DateTime? endDate = null;

            if (rdpStartDate.SelectedDate.HasValue)
                startDate = rdpStartDate.SelectedDate.Value;

            if (rdpEndDate.SelectedDate.HasValue)
                endDate = rdpEndDate.SelectedDate.Value;

            rptList.DataSource = DALArticleComment.SearchArticleComment("", loginName, approveStatus, startDate, endDate);
            rptList.DataBind();
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }

        /// <summary>
        /// The lazy "&lt;.*?&gt;" removes each tag on its own, so "&lt;b&gt;hi&lt;/b&gt;" becomes
        /// "hi"; a greedy pattern would remove the whole string. Because "." does not match a
        /// newline, a tag split across lines is left in place.
        /// </summary>
        private static Regex _htmlRegex = new Regex("<.*?>", RegexOptions.Compiled);
        
        /// <summary>
        /// Regex.Replace throws ArgumentNullException for a null source, so callers must pass a
        /// string.
        /// </summary>
        public static string StripTagsRegexCompiled(string source)
        {
            return _htmlRegex.Replace(source, string.Empty);
        }

        protected void rptlist_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items carry none of these controls, so only data rows
            // are handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdnIsApproved = (HiddenField)e.Item.FindControl("hdnArticleIsApproved");
                ImageButton btnApprove = (ImageButton)e.Item.FindControl("btnApprove");
                HiddenField hdnDescription = (HiddenField)e.Item.FindControl("hdnDescription");
                System.Web.UI.WebControls.Label lblDescription = (System.Web.UI.WebControls.Label)e.Item.FindControl("lblDescription");
                ImageButton btnDelete = (ImageButton)e.Item.FindControl("btnDelete");
                if (hdnIsApproved != null && btnApprove != null)
                {
                    // "True" shows only the delete button, "False" shows only approve, and an
                    // empty value (no decision yet) shows both. Convert.ToBoolean accepts
                    // "True"/"False" in any case and throws on other text.
                    if (!string.IsNullOrEmpty(hdnIsApproved.Value))
                    {
                        btnApprove.Visible = !Convert.ToBoolean(hdnIsApproved.Value);
                        btnDelete.Visible = Convert.ToBoolean(hdnIsApproved.Value);
                    }
                    else
                    {
                        btnApprove.Visible = true;
                        btnDelete.Visible = true;
                    }

                }

                if (hdnDescription != null && lblDescription != null)
                {
                    // Tags are stripped, the text is cut to 100 characters, and only then encoded,
                    // so an entity is never cut in half. For example, a 150-character text becomes
                    // its first 100 characters plus "...", 103 characters before encoding.
                    string s = StripTagsRegexCompiled(hdnDescription.Value);
                    lblDescription.Text = HttpUtility.HtmlEncode(s.Length > 100 ? s.Substring(0, 100) + "..." : s);
                }
            }
        }

        /// <summary>
        /// CommandArgument must be a Guid string; Guid.Parse throws on anything else.
        /// </summary>
        protected void rptlist_ItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            ARTICLECOMMENT articleComment;
            switch (e.CommandName)
            {
                // "DeleteMe" keeps the record and only sets ISAPPROVED to false, so the row still
                // appears under a status filter that includes unapproved comments.
                case "DeleteMe":
                    articleComment = DALArticleComment.Get(Guid.Parse(e.CommandArgument.ToString()));
                    articleComment.ISAPPROVED = false;
                    DALArticleComment.Update(articleComment);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Makale Yorumu Yayından Kaldırıldı!");
                    break;

                case "ApproveMe":
                    articleComment = DALArticleComment.Get(Guid.Parse(e.CommandArgument.ToString()));
                    articleComment.ISAPPROVED = true;
                    DALArticleComment.Update(articleComment);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Makale Yorumu Onaylandı");
                    break;
                default:
                    break;
            }
            // This rebind also runs for unknown commands, so the buttons reflect the state that
            // was just saved.
            FillList();
        }
        
    }
}

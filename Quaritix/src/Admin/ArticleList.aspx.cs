/*
 * Admin page that lists articles and lets an admin approve them or take them off publication.
 * OnInit marks the page as an admin page before the base class initialises. On first load, the
 * status filter can be preset from the "IsAprroved" query string. FillList passes subject,
 * description, login name, status and date range to DALArticle.SearchArticle and binds the
 * repeater. Each row's command flips ISAPPROVED through DALArticle, then the list is filled again.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Text.RegularExpressions;

namespace Quaritix.Admin
{
    public partial class ArticleList : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the flag is already true while the base page initialises.
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The list is loaded here only on the first request; after that, btnList_Click and
            // rptlist_ItemCommand refill it.
            if (!Page.IsPostBack)
            {
                InitializePage();
                if (!string.IsNullOrEmpty(Request.QueryString["IsAprroved"]))
                {
                    string isApproved = Request.QueryString["IsAprroved"];
                    drpStatus.SelectedValue = isApproved;
                    FillList();
                }
            }
        }
        private void InitializePage()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["IsAprroved"]))
            {
                drpStatus.SelectedValue = Request.QueryString["IsAprroved"];
            }
            FillList();
        }
        private void FillList()
        {
            // The status dropdown values must be integer strings, or Convert.ToInt32 throws a
            // FormatException.
            int status = Convert.ToInt32(drpStatus.SelectedValue);
            string loginName = txtLoginName.Text;

            // The date pickers' SelectedDate values are passed as they are, so an empty picker
            // sends null for that end of the range.
            rptList.DataSource = DALArticle.SearchArticle(txtSubject.Text, txtDescription.Text, loginName, status,
                rdpStartDate.SelectedDate, rdpEndDate.SelectedDate);
            rptList.DataBind();
        }
        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }
        /// <summary>
        /// Compiled once and shared by every request; the lazy ".*?" stops each match at the first
        /// '&gt;', so "&lt;b&gt;Hi&lt;/b&gt;" becomes "Hi".
        /// </summary>
        private static Regex _htmlRegex = new Regex("<.*?>", RegexOptions.Compiled);

        public static string StripTagsRegexCompiled(string source)
        {
            return _htmlRegex.Replace(source, string.Empty);
        }

        /// <summary>
        /// Only data rows hold the hidden field and buttons, so header, footer and separator items
        /// are skipped.
        /// </summary>
        protected void rptlist_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var hdnIsApprove = (HiddenField)e.Item.FindControl("hdnArticleIsApproved");
                var btnApprove = (ImageButton)e.Item.FindControl("btnApprove");
                var btnDelete = (ImageButton)e.Item.FindControl("btnDelete");
                if (hdnIsApprove != null && btnApprove != null && btnDelete != null)
                {
                    if (!string.IsNullOrEmpty(hdnIsApprove.Value))
                    {
                        // An approved row ("True") hides Approve and shows Delete, and an
                        // unapproved row does the reverse; text that is not a boolean makes
                        // Convert.ToBoolean throw.
                        btnApprove.Visible = !Convert.ToBoolean(hdnIsApprove.Value);
                        btnDelete.Visible = Convert.ToBoolean(hdnIsApprove.Value);
                    }
                    else
                    {
                        // An empty flag shows Approve and leaves Delete at its markup setting.
                        btnApprove.Visible = true;
                    }

                }
            }
        }

        protected void rptlist_ItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "DeleteMe":
                    {
                        // CommandArgument must parse as a Guid, or Guid.Parse throws.
                        var article = DALArticle.Get(Guid.Parse(e.CommandArgument.ToString()));
                        // "DeleteMe" keeps the record and only sets ISAPPROVED to false, which
                        // unpublishes it.
                        article.ISAPPROVED = false;
                        DALArticle.Update(article);
                        MessageAdd(MessageType.Success, "Seçtiğiniz Makale Yayından Kaldırıldı!");
                        break;
                    }
                case "ApproveMe":
                    {
                        var article = DALArticle.Get(Guid.Parse(e.CommandArgument.ToString()));
                        article.ISAPPROVED = true;
                        DALArticle.Update(article);
                        MessageAdd(MessageType.Success, "Seçtiğiniz Makale Onaylandı");
                        break;
                    }
            }
            // Runs after every command, including unknown names, so the row buttons show the new
            // approval state.
            FillList();
        }
    }
}

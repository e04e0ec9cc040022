/*
 * Admin editor for one article: its subject and description, a list of related content items
 * picked through a cascade of category dropdowns, and its comments with approve or unpublish
 * actions. The article id and the pending related-content list live in ViewState, so changes to
 * related content exist only in the page until btnSaveContent_Click writes them. The cascade uses
 * the row/dropdown pairs trSub0..trSub10 and drpCategorySub0..drpCategorySub10, found by name with
 * FindControl. Choosing a value fills the next level, and adding content takes the deepest visible
 * choice. Descriptions are stored with line breaks turned into "<br/>" and turned back when
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Telerik.Web.UI;

namespace Quaritix.Admin
{
    public partial class ArticleUpdate : BasePage
    {
        /// <summary>
        /// Loops run from 0 to MAXLEVEL inclusive, so eleven levels are used, and each index needs
        /// a trSub and a drpCategorySub control of that name.
        /// </summary>
        private const int MAXLEVEL = 10;       
        /// <summary>
        /// When no id is stored, a new Guid is created and kept, so a page opened without ArticleID
        /// keeps the same id across postbacks, and saving creates the article under it.
        /// </summary>
        private Guid ARTICLEID
        {
            get
            {
                if (ViewState["ARTICLEID"] == null)
                    ViewState["ARTICLEID"] = Guid.NewGuid();

                return Guid.Parse(ViewState["ARTICLEID"].ToString());
            }
            set { ViewState["ARTICLEID"] = value; }
        }

        /// <summary>
        /// The getter returns the same list instance that ViewState holds, so AC.Add and AC.Remove
        /// change the stored state without calling the setter. Items stored in ViewState must be
        /// serializable.
        /// </summary>
        private List<ArticleContent> AC
        {
            get
            {
                if (ViewState["AC"] == null)
                    ViewState["AC"] = new List<ArticleContent>();

                return ViewState["AC"] as List<ArticleContent>;
            }
            set
            {
                ViewState["AC"] = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            this.ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                this.InitializePage();
            }
        }

        private void InitializePage()
        {
            // Without ArticleID nothing is loaded, and that includes the first category level,
            // which is filled only in this branch.
            if (!string.IsNullOrEmpty(Request.QueryString["ArticleID"]))
            {               
                FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
                ARTICLEID = Guid.Parse(Request.QueryString["ArticleID"]);
                var articleDetail = DALArticle.Get(ARTICLEID);
                if (articleDetail != null)
                {
                    this.txtSubject.Text = articleDetail.SUBJECT;
                    // Reverses the "<br/>" conversion done on save; only the exact "<br/>" form is
                    // turned back into a line break.
                    this.txtDescription.Text = articleDetail.DESCRIPTION.Replace("<br/>", System.Environment.NewLine);
                    
                    // Rebuilds the pending list from the stored links. CATEGORYID takes the main
                    // category's parent id, or 0 when there is none, and FillContent sorts by it.
                    foreach (var item in DALArticleContent.GetByArticleID(ARTICLEID))
                    {
                        ArticleContent ac = new ArticleContent();
                        ac.CONTENTID = item.CONTENTID;
                        ac.ROOT =DALCategory.GetRootByCategoryID(DALContent.GET(item.CONTENTID).CATEGORYID);
                        var category = DALCategory.GetMainCategoryIDByContentID(item.CONTENTID);
                        ac.CATEGORYID = category.ParentId.HasValue ? category.ParentId.Value : 0;
                        AC.Add(ac);
                    }

                    FillContent();
                    FillComments();
                }
            }

        }

        private void FillComments()
        {
            // The status dropdown's value goes to the query as an integer, so its item values must
            // be numeric.
            rptArticleComments.DataSource = DALArticleComment.GetAllCommentByarticleId(ARTICLEID, Convert.ToInt32(drpStatus.SelectedValue));
            rptArticleComments.DataBind();
        }

        protected void drpCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            var drp = sender as DropDownList;
            // Each cascade dropdown carries its index in a "Level" attribute, and that attribute
            // drives which next level is filled and which rows are shown.
            int currentLevel = Convert.ToInt32(drp.Attributes["Level"]);
            var categories = DALCategory.GetCategoryListByParentId(Convert.ToInt32(drp.SelectedValue));
            if (categories.Count > 0)
                FillDrp(categories.OrderBy(o => o.SORT), this.Page.FindControl("drpCategorySub" + (currentLevel + 1).ToString()) as DropDownList, "ID", "NAME", true);


            // Rows up to the changed level stay visible, plus one more when children were found.
            // For example, a change at level 2 that has children fills level 3 and shows rows 0–3;
            // a change without children shows rows 0–2. Deeper dropdowns are hidden but keep their
            // items.
            for (int i = 0; i <= MAXLEVEL; i++)
            {
                (this.Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = (i <= (currentLevel + (categories.Count > 0 ? 1 : 0)));
            }


        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillComments();
        }

        protected void btnAddContent_Click(object sender, EventArgs e)
        {
            if (ValidateContent())
            {
                int cateID = 0;
                // Scanning from the deepest level upward, the first visible row whose value is not
                // the "0" placeholder decides the category. Once validation has passed, that is
                // the deepest visible level.
                for (int i = MAXLEVEL; i >= 0; i--)
                {
                    if ((this.Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                        if ((this.Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue != "0")
                        {
                            cateID = Convert.ToInt32((this.Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue);
                            break;
                        }
                }
                // The content linked to the chosen category becomes the new related item. Its ROOT
                // and CATEGORYID are set as on load, so sorting treats it the same way.
                int cntID = DALContent.GetIDByCategoryID(cateID);
                var cont = new ArticleContent();
                cont.CONTENTID = cntID;
                cont.ROOT = DALCategory.GetRootByCategoryID(cateID);
                var category = DALCategory.GetMainCategoryIDByContentID(cntID);
                cont.CATEGORYID = category.ParentId.HasValue ? category.ParentId.Value : 0;
                AC.Add(cont);
                FillContent();

                // The cascade is reset for the next pick: the first level loses its selection and
                // every deeper row is hidden, while row 0 stays visible.
                drpCategorySub0.SelectedIndex = -1;

                for (int i = MAXLEVEL; i > 0; i--)
                {
                    (this.Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = false;
                }

            }
        }

        /// <summary>
        /// Returns false after adding a single warning: when any visible level still shows "0",
        /// when no level has a choice, when the category has no content, or when that content is
        /// already in AC. Once IsSuccess is false, the later checks add no further message.
        /// </summary>
        private bool ValidateContent()
        {
            bool IsSuccess = true;
            for (int i = 0; i <= MAXLEVEL; i++)
            {
                if ((this.Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                    if ((this.Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue == "0")
                    {
                        IsSuccess = false;
                        MessageAdd(MessageType.Warning, "İlgili içerik tamamen seçiniz");
                        break;
                    }
            }

            int cateID = 0;
            for (int i = MAXLEVEL; i >= 0; i--)
            {
                if ((this.Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                    if ((this.Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue != "0")
                    {
                        cateID = Convert.ToInt32((this.Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue);
                        break;
                    }
            }

            if (IsSuccess && cateID == 0)
            {
                IsSuccess = false;
                MessageAdd(MessageType.Warning, "içerik bulunamadı");
            }
            else
            {
                var contentID = DALContent.GetIDByCategoryID(cateID);
                if (IsSuccess && contentID == 0)
                {
                    IsSuccess = false;
                    MessageAdd(MessageType.Warning, "içerik bulunamadı");
                }
                else
                {
                    if (IsSuccess)
                    {
                        // Duplicates are found by CONTENTID, so the same content cannot be listed
                        // twice even if it is reached through another category path.
                        if (cateID > 0 && AC.Where(p => p.CONTENTID == contentID).Count() > 0)
                        {
                            IsSuccess = false;
                            MessageAdd(MessageType.Warning, "Bu içerik daha önceden eklenmiştir.");
                        }
                    }
                }
            }

            return IsSuccess;
        }

        /// <summary>
        /// Saves the article and replaces all of its stored content links with the pending AC list.
        /// </summary>
        protected void btnSaveContent_Click(object sender, EventArgs e)
        {
            var article = DALArticle.Get(ARTICLEID);

            if (article == null)
            {
                article = new ARTICLE();

                article.ID = ARTICLEID;
                article.MEMBERID = USER.ID;
                article.DATE = DateTime.Now.Date;
                // A new article's SEO URL is the subject slug, a dash, and the eight-digit
                // yyyyMMdd date.
                article.SEOURL = Functions.SeoUrl(txtSubject.Text) + "-" + article.DATE.ToString("yyyyMMdd");
            }

            // The stored description is compared with the converted text, so unchanged text does
            // not count as an edit. Any change to the subject or description sets ISAPPROVED back
            // to null.
            if (article.SUBJECT != txtSubject.Text || article.DESCRIPTION != txtDescription.Text.Replace(System.Environment.NewLine, "<br/>").Replace(System.Convert.ToString('\r'), "<br/>"))
            {
                article.ISAPPROVED = null;
            }

            article.SUBJECT = txtSubject.Text;
            // NewLine ("\r\n" on Windows) is replaced first and any lone '\r' after it, so
            // "a\r\nb" becomes "a<br/>b"; a lone "\n" is left as it is.
            article.DESCRIPTION = txtDescription.Text.Replace(System.Environment.NewLine, "<br/>").Replace(System.Convert.ToString('\r'), "<br/>");

            DALArticle.Update(article);

            // Every existing link is deleted first, then each pending item is inserted with a
            // fresh Guid. The stored set then matches AC exactly, including any removals.
            foreach (var item in DALArticleContent.GetByArticleID(ARTICLEID))
            {
                DALArticleContent.Delete(item.ID);
            }

            foreach (var item in AC)
            {
                DALArticleContent.Update(new ARTICLECONTENT()
                {
                    ID = Guid.NewGuid(),
                    ARTICLEID = ARTICLEID,
                    CONTENTID = item.CONTENTID
                });
            }

            MessageAdd(MessageType.Success, "Makaleniz eklenmiştir. Onaylandıktan sonra yayınlanacaktır.");

        }

        private void FillContent()
        {
            // Existing item controls are cleared before rebinding, and the list is ordered by
            // CATEGORYID.
            rptContent.Controls.Clear();
            rptContent.DataSource = AC.OrderBy(p => p.CATEGORYID).ToList();
            rptContent.DataBind();
        }

        protected void rptContent_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                // The argument is the CONTENTID as an integer. First throws when that id is no
                // longer in AC. The removal lasts only until btnSaveContent_Click persists it.
                case "Delete":
                    int contentID = Convert.ToInt32(e.CommandArgument);
                    AC.Remove(AC.Where(p => p.CONTENTID == contentID).First());
                    FillContent();

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Saves only the subject and description; related content and ISAPPROVED are left
        /// untouched, unlike btnSaveContent_Click.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            var article = DALArticle.Get(ARTICLEID);

            if (article == null)
            {
                article = new ARTICLE();

                article.ID = ARTICLEID;
                article.MEMBERID = USER.ID;
                article.DATE = DateTime.Now.Date;
                article.SEOURL = Functions.SeoUrl(txtSubject.Text) + "-" + article.DATE.ToString("yyyyMMdd");
            }

            article.SUBJECT = txtSubject.Text;
            article.DESCRIPTION = txtDescription.Text.Replace(System.Environment.NewLine, "<br/>").Replace(System.Convert.ToString('\r'), "<br/>");

            DALArticle.Update(article);

            // Registering through ScriptManager lets the client-side PopupClosed() call run after
            // an UpdatePanel partial postback as well.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
        }

        protected void rptArticleComments_ItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            // The comment is loaded before the command is checked, so CommandArgument must be a
            // valid Guid for every command.
            var articleComment = DALArticleComment.Get(Guid.Parse(e.CommandArgument.ToString()));

            switch (e.CommandName)
            {
                case "DeleteMe":
                    articleComment.ISAPPROVED = false;
                    DALArticleComment.Update(articleComment);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Yorum Yayından Kaldırıldı!");
                    break;

                case "ApproveMe":
                    articleComment.ISAPPROVED = true;
                    DALArticleComment.Update(articleComment);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Yorum Onaylandı");
                    break;
                default:
                    break;
            }
            this.FillComments();
        }

        protected void rptArticleComments_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                VW_ARTICLECOMMENT ac = e.Item.DataItem as VW_ARTICLECOMMENT;
                ImageButton btnApprove = (ImageButton)e.Item.FindControl("btnApprove");
                ImageButton btnDelete = (ImageButton)e.Item.FindControl("btnDelete");
                // Approved shows only the delete button, rejected shows only approve, and
                // undecided (null) shows both.
                if (ac.ISAPPROVED.HasValue)
                {
                    if (ac.ISAPPROVED.Value == true)
                    {
                        btnApprove.Visible = false;
                        btnDelete.Visible = true;
                    }
                    else
                    {
                        btnApprove.Visible = true;
                        btnDelete.Visible = false;
                    }
                }
                else
                {
                    btnApprove.Visible = true;
                    btnDelete.Visible = true;
                }
            }
        }
    }
}

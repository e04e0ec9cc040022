/*
 * Lets the signed-in member create an article, or edit one of their own, and attach content items
 * picked through a cascade of category dropdowns, levels 0 to MAXLEVEL. The article id and the
 * picked list (AC) are kept in ViewState, so they survive every postback until save. On first
 * request the root level is filled and, when ID names an article the member owns, its subject,
 * description and content list are loaded. Choosing a category fills and reveals the next level,
 * adding validates the choice and appends a content item, and saving writes the article and
 * replaces all its content links with AC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Data;
using Quaritix.DataLayer;
namespace Quaritix
{
    public partial class ArticleUpdate : BasePage
    {
        /// <summary>
        /// Every index from 0 to MAXLEVEL needs a trSubN row and a drpCategorySubN dropdown,
        /// because the loops cast and use the FindControl results directly.
        /// </summary>
        int MAXLEVEL = 10;

        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        #region Properties
        /// <summary>
        /// Created on first read and stored in ViewState, so items added during a request are kept
        /// in the same stored list and carried to the next postback.
        /// </summary>
        List<Quaritix.DataLayer.ArticleContent> AC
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
        /// <summary>
        /// The first read generates a Guid and stores it, so a new article keeps one id across all
        /// postbacks until it is saved.
        /// </summary>
        Guid ARTICLEID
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
        #endregion Properties
        #region Events
        /// <summary>
        /// Page Load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }
        /// <summary>
        /// Page Initialize UI components
        /// </summary>
        private void InitializePage()
        {
            // Only level 0 is filled here; deeper levels are filled on demand by
            // drpCategory_SelectedIndexChanged.
            FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                ARTICLEID = Guid.Parse(Request.QueryString["ID"]);
                ARTICLE article = DALArticle.Get(ARTICLEID);
                // If no article has this ID, ARTICLEID keeps the query value, and btnSave then
                // creates a new article under that id.
                if (article != null)
                {
                    // For an article owned by someone else nothing is loaded, and the id is
                    // replaced so that saving creates a separate article.
                    if (article.MEMBERID == MEMBER.ID)
                    {
                        txtSubject.Text = article.SUBJECT;
                        // This reverses the save encoding: <br/> is turned back into newlines and
                        // then HTML-decoded for the text box.
                        txtDescription.Text = HttpUtility.HtmlDecode(article.DESCRIPTION.Replace("<br/>", Environment.NewLine));
                        // Rebuilds AC from the stored links, deriving each item's root category
                        // from its content's category.
                        foreach (ARTICLECONTENT articleContent in DALArticleContent.GetByArticleID(ARTICLEID))
                        {
                            ArticleContent ac = new ArticleContent();
                            ac.CONTENTID = articleContent.CONTENTID;
                            ac.ROOT = DALCategory.GetRootByCategoryID(DALContent.GET(articleContent.CONTENTID).CATEGORYID);
                            AC.Add(ac);
                        }
                        FillContent();
                    }
                    else
                    {
                        ARTICLEID = Guid.NewGuid();
                    }

                }
            }

        }

        /// <summary>
        /// For an article not found under ARTICLEID, a new one is built with the member, today's
        /// date and an SEO URL of the subject slug plus "-" and the date in yyyyMMdd form.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            Quaritix.DataLayer.ARTICLE article = Quaritix.DataLayer.DALArticle.Get(ARTICLEID);
            if (article == null)
            {
                article = new Quaritix.DataLayer.ARTICLE();
                article.ID = ARTICLEID;
                article.MEMBERID = MEMBER.ID;
                article.DATE = DateTime.Now.Date;
                article.SEOURL = Quaritix.DataLayer.Functions.SeoUrl(txtSubject.Text) + "-" + article.DATE.ToString("yyyyMMdd");
            }
            // "\r\n" is replaced first so that each pair becomes a single <br/>; the later lone
            // '\r' replacement would otherwise also act on it.
            string description = HttpUtility.HtmlEncode(txtDescription.Text).Replace("\r\n", "<br/>").Replace(Environment.NewLine, "<br/>").Replace(Convert.ToString('\r'), "<br/>");
            // Comparison uses the encoded form that is stored, and any change to subject or
            // description clears approval; a new article always differs, because its SUBJECT is
            // unset.
            if (article.SUBJECT != txtSubject.Text || article.DESCRIPTION != description)
            {
                article.ISAPPROVED = null;
            }
            article.SUBJECT = txtSubject.Text;
            article.DESCRIPTION = description;
            Quaritix.DataLayer.DALArticle.Update(article);
            // Links are fully replaced: all stored rows are deleted, then one row with a fresh id
            // is written for each item in AC.
            foreach (ARTICLECONTENT articleContent in DALArticleContent.GetByArticleID(ARTICLEID))
            {
                DALArticleContent.Delete(articleContent.ID);
            }
            foreach (ArticleContent ac in AC)
            {
             ARTICLECONTENT a=   new ARTICLECONTENT ();
             a.ID = Guid.NewGuid();
             a.ARTICLEID = ARTICLEID;
             a.CONTENTID = ac.CONTENTID;
                DALArticleContent.Update(a);
            }
            //Ekleme kısmı
            MessageAdd(MessageType.Attention, "Makaleniz eklenmiştir. Onaylandıktan sonra yayınlanacaktır.");
            // Response.Redirect ends the current response, so nothing after it runs.
            Response.Redirect("/makalelerim");
        }

        /// <summary>
        /// The sender's "Level" attribute gives its depth. Children of the chosen category fill the
        /// next level, sorted by SORT, and rows 0..level stay visible, plus level+1 when children
        /// exist. For example, a level-2 choice with children shows rows 0–3 and hides 4–10, while
        /// without children only rows 0–2 stay visible.
        /// </summary>
        protected void drpCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList drp = sender as DropDownList;
            int level = Convert.ToInt32(drp.Attributes["Level"]);
            List<VW_CATEGORY> children = DALCategory.GetCategoryListByParentId(Convert.ToInt32(drp.SelectedValue));
            if (children.Count > 0)
            {


                FillDrp(children.OrderBy(o => o.SORT), Page.FindControl("drpCategorySub" + (level + 1).ToString()) as DropDownList, "ID", "NAME", true);
            }

            for (int i = 0; i <= MAXLEVEL; i++)
            {
                (Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = i <= level + (children.Count > 0 ? 1 : 0);
            }
        }

        /// <summary>
        /// After validation, the deepest visible level with a non-"0" choice gives the category.
        /// Its content is then appended, and the cascade is reset to level 0 with no selection.
        /// </summary>
        protected void btnAddContent_Click(object sender, EventArgs e)
        {
            bool isValid = ValidateContent();
            if (isValid)
            {
                int categoryId = 0;
                for (int i = MAXLEVEL; i >= 0; i--)
                {
                    if ((Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                    {
                        if ((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue != "0")
                        {
                            categoryId = Convert.ToInt32((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue);
                            break;
                        }
                    }
                }
                int contentid = DALContent.GetIDByCategoryID(categoryId);
                ArticleContent ac = new ArticleContent();
                ac.CONTENTID = contentid;
                ac.ROOT = DALCategory.GetRootByCategoryID(categoryId);
                AC.Add(ac);
                FillContent();
                drpCategorySub0.SelectedIndex = -1;
                // The loop stops before 0, so the root row stays visible for the next pick.
                for (int i = MAXLEVEL; i > 0; i--)
                {
                    (Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = false;
                }
            }
        }

        /// <summary>
        /// The checks run in order: every visible level has a non-"0" choice, a deepest category
        /// was found, that category maps to a content id, and the content is not already in AC.
        /// Each check depends on isValid, so only the first failing check adds a message.
        /// </summary>
        private bool ValidateContent()
        {
            bool isValid = true;
            for (int i = 0; i <= MAXLEVEL; i++)
            {
                if ((Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                {
                    if ((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue == "0")
                    {
                        isValid = false;
                        MessageAdd(MessageType.Error, "İlgili içerik tamamen seçiniz");
                        break;
                    }
                }
            }
            // This is the same deepest-choice search as in btnAddContent_Click, so both agree on
            // which category is used.
            int categoryid = 0;
            for (int i = MAXLEVEL; i >= 0; i--)
            {
                if ((Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                {
                    if ((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue != "0")
                    {
                        categoryid = Convert.ToInt32((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue);
                        break;
                    }
                }
            }
            // When a level was left unchosen, isValid is already false here, so the lookup below
            // still runs but adds no second message.
            if (isValid && categoryid == 0)
            {
                isValid = false;
                MessageAdd(MessageType.Error, "içerik bulunamadı");
            }
            else
            {
                int contentID = DALContent.GetIDByCategoryID(categoryid);
                if (isValid && contentID == 0)
                {
                    isValid = false;
                    MessageAdd(MessageType.Error, "içerik bulunamadı");
                }
                else
                {
                    if (isValid && categoryid > 0)
                    {
                        if (AC.Where(p => p.CONTENTID == contentID).Count() > 0)
                        {
                            isValid = false;
                            MessageAdd(MessageType.Error, "Bu içerik daha önceden eklenmiştir.");
                        }
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Clears the previously rendered items before rebinding, so the repeater always mirrors
        /// the current AC.
        /// </summary>
        private void FillContent()
        {
            rptContent.Controls.Clear();
            rptContent.DataSource = AC;
            rptContent.DataBind();
        }

        /// <summary>
        /// The Delete command's argument is a content id. The first AC entry with that id is
        /// removed, and the stored links change only on save.
        /// </summary>
        protected void rptContent_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Delete":

                    int contentID = Convert.ToInt32(e.CommandArgument);
                    AC.Remove(AC.Where(p => p.CONTENTID == contentID).First());
                    FillContent();
                    break;
            }
        }
        #endregion
    }
}

/*
 * Admin list of magazine articles filtered by year, month and subject text. Month and year
 * dropdowns are built on the first load, each with a "-1" placeholder, and results appear only
 * after the list button or a row command. Row commands delete an article together with its content
 * and author rows and renumber the SORT values after it. They also move an article by swapping its
 * SORT with its neighbour's. While rows are bound, the up arrow is hidden on the lowest SORT in
 * the magazine and the down arrow on the highest, and the read count is shown with a null value
 * read as 0.
 */
#region KULLANILAN KÜTÜPHANELER

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Quaritix.DataLayer;
using System.Collections.Generic;

#endregion KULLANILAN KÜTÜPHANELER

namespace Quaritix.Admin
{
    public partial class MagazineArticleList : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                FillDrop();
            }
        }
        private void FillDrop()
        {
            // Months are added as two-digit text, "01" to "12", so text and value match; the "Ay"
            // (month) placeholder with value -1 is then put at the top.
            for (int i = 1; i <= 12; i++)
            {
                if (i < 10)
                {
                    ddlMonth.Items.Add("0" + i.ToString());
                }
                else
                {
                    ddlMonth.Items.Add(i.ToString());
                }
            }
            ddlMonth.Items.Insert(0, new ListItem("Ay", "-1"));

            // Holds every year from 1950 to the current year inclusive, so its length is the
            // current year minus 1949; years are listed newest first.
            string[] Years = new string[DateTime.Now.Year - 1949];
            int c = 0;
            for (int j = DateTime.Now.Year; j >= 1950; j--)
            {
                Years[c] = j.ToString();
                c++;
            }
            // Year and value are the same string, laid out in TEXT and VALUE columns for the
            // fillControl helper.
            DataTable dtYear = new DataTable("YEAR");
            dtYear.Columns.Add("TEXT");
            dtYear.Columns.Add("VALUE");
            for (int i = 0; i < Years.Length; i++)
            {
                DataRow dr = dtYear.NewRow();
                dr[0] = Years[i];
                dr[1] = Years[i];
                dtYear.Rows.Add(dr);
            }

            fillControl.FillControl(ddlYear, dtYear, "TEXT", "VALUE");
            // The "Yıl" (year) placeholder with value -1 goes first, so an unfiltered year reaches
            // Search as -1.
            ddlYear.Items.Insert(0, new ListItem("Yıl", "-1"));
        }
        protected string ShowDates(object date)
        {
            return Functions.ShowDate(date);
        }

        private void FillList()
        {
            // Both dropdown values parse as integers, and a placeholder gives -1.
            rptList.DataSource = DALMagazineArticle.Search(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue), txtSubject.Text);
            rptList.DataBind();
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {

                // The article is read before deletion so that its SORT and MAGAZINEID are still
                // available for renumbering after its row is gone.
                MAGAZINEARTICLE article = DALMagazineArticle.Get(Convert.ToInt32(e.CommandArgument));

                #region Delete Article Content

                // Content rows and then author rows are deleted one by one before the article row,
                // so children are removed ahead of their parent.
                List<MAGAZINEARTICLECONTENT> lstMagazineArticleContent = DALMagazineArticleContent.GetByArticle(Convert.ToInt32(e.CommandArgument));
                foreach (var magazineArticleContent in lstMagazineArticleContent)
                {
                    DALMagazineArticleContent.Delete(magazineArticleContent.ID);
                }

                #endregion
                #region Delete ArticleAuthor

                List<MAGAZINEARTICLEAUTHOR> lstMagazineArticleAuthor = DALMagazineArticleAuthor.GetAuthorsByMagazineArticleId(Convert.ToInt32(e.CommandArgument));
                foreach (var magazineArticleAuthor in lstMagazineArticleAuthor)
                {
                    DALMagazineArticleAuthor.Delete(magazineArticleAuthor.ID);
                }

                #endregion
                #region Delete Article
                DALMagazineArticle.Delete(Convert.ToInt32(e.CommandArgument));
                #endregion

                #region Update Sort

                // Each article returned for the deleted one's SORT and magazine moves down by one.
                // For example, with sorts 1, 2, 3, 4 and article 2 deleted, the articles at 3 and
                // 4 should become 2 and 3, closing the gap.
                List<MAGAZINEARTICLE> lstMagazineArticle = DALMagazineArticle.GetFromDeletedMagazineSort(article.SORT, article.MAGAZINEID);
                foreach (var magazineArticle in lstMagazineArticle)
                {
                    magazineArticle.SORT = magazineArticle.SORT - 1;
                    DALMagazineArticle.Update(magazineArticle);
                }

                #endregion
                FillList();
                MessageAdd(BasePage.MessageType.Succeed, "Makale silinmiştir.");
            }
            // "Up" raises the article's SORT by one and lowers the article that held SORT+1,
            // swapping the two. For example, 3 and 4 become 4 and 3. With no neighbour, the
            // article is still incremented.
            if (e.CommandName == "Up")
            {
                MAGAZINEARTICLE article = DALMagazineArticle.Get(Convert.ToInt32(e.CommandArgument));
                if (article != null)
                {
                    MAGAZINEARTICLE article2 = DALMagazineArticle.GetMagazineArticleBySort(article.SORT + 1, article.MAGAZINEID);
                    article.SORT = article.SORT + 1;
                    DALMagazineArticle.Update(article);
                    if (article2 != null)
                    {
                        article2.SORT = article2.SORT - 1;
                        DALMagazineArticle.Update(article2);
                    }
                    FillList();
                }
            }
            // "Down" mirrors "Up": the article drops by one and the holder of SORT-1 rises by one.
            if (e.CommandName == "Down")
            {
                MAGAZINEARTICLE article = DALMagazineArticle.Get(Convert.ToInt32(e.CommandArgument));
                if (article != null)
                {
                    MAGAZINEARTICLE article2 = DALMagazineArticle.GetMagazineArticleBySort(article.SORT - 1, article.MAGAZINEID);
                    article.SORT = article.SORT - 1;
                    DALMagazineArticle.Update(article);
                    if (article2 != null)
                    {
                        article2.SORT = article2.SORT + 1;
                        DALMagazineArticle.Update(article2);
                    }
                    FillList();
                }
            }
        }

        /// <summary>
        /// Each data row makes three data-layer calls: the full article for its read count, and the
        /// magazine's highest and lowest SORT for the arrows.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ImageButton ibUp = (ImageButton)e.Item.FindControl("ibUp");
                ImageButton ibDown = (ImageButton)e.Item.FindControl("ibDown");
                Label lblReadCount = (Label)e.Item.FindControl("lblReadCount");
                VW_MAGAZINEARTICLE articleRow = e.Item.DataItem as VW_MAGAZINEARTICLE;
                MAGAZINEARTICLE article = DALMagazineArticle.Get(articleRow.ID);
                int maxSort = DALMagazineArticle.LastSortByMagazineId(articleRow.MAGAZINEID);
                int minSort = DALMagazineArticle.FirstSortByMagazineId(articleRow.MAGAZINEID);
                // The article with the lowest SORT gets no up arrow, and the one with the highest
                // SORT gets no down arrow; a lone article shows neither.
                if (articleRow.SORT == minSort)
                {
                    ibUp.Visible = false;
                }
                if (maxSort == articleRow.SORT)
                {
                    ibDown.Visible = false;
                }
                // A null read count is shown as "0".
                if (article.READCOUNT.HasValue)
                {
                    lblReadCount.Text = article.READCOUNT.ToString();
                }
                else
                {
                    lblReadCount.Text = "0";
                }
            }
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }
    }
}

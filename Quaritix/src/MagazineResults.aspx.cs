/*
 * Code-behind for a magazine article search results page: it picks one of three stored-procedure
 * searches from the query string and session, binds the rows to a repeater through a
 * PagedDataSource, and builds a numbered pager. The current page index, page count and page size
 * live in ViewState, so they survive postbacks. FillList runs on the first load and again after
 * each pager command. It recomputes the page count and then calls Pager, which fills rptPages. The
 * item binding of rptPages marks the current page and hides the back and next links at the ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Collections;

namespace Quaritix
{
    public partial class MagazineResults : BasePage
    {
        HttpCookie myCookie = new HttpCookie("categoryShow");
        /// <summary>
        /// Zero-based index of the shown results page; reads as 0 until set, and
        /// rptPages_ItemCommand changes it before FillList rebinds.
        /// </summary>
        public int PageNumber
        {
            get
            {
                if (ViewState["PageNumber"] != null)
                    return Convert.ToInt32(ViewState["PageNumber"]);
                else
                    return 0;
            }
            set { ViewState["PageNumber"] = value; }
        }
        /// <summary>
        /// Total number of result pages, computed by FillList as a ceiling division; the getter
        /// stores 0 in ViewState on first read when nothing is there.
        /// </summary>
        public int PagePaddingCount
        {
            get
            {
                if (ViewState["PagePaddingCount"] == null)
                {
                    ViewState["PagePaddingCount"] = 0;
                }
                return Convert.ToInt32(ViewState["PagePaddingCount"]);
            }
            set { ViewState["PagePaddingCount"] = value; }
        }
        public int ProductCount
        {
            get
            {
                if (ViewState["PRODUCTCOUNT"] == null)
                {
                    ViewState["PRODUCTCOUNT"] = 0;
                }
                return Convert.ToInt32(ViewState["PRODUCTCOUNT"]);
            }
            set { ViewState["PRODUCTCOUNT"] = value; }
        }
        /// <summary>
        /// Falls back to the SearchProductCount parameter, or 24 when that is empty, only while
        /// ViewState holds nothing; every paging branch of FillList assigns 12 before use, so those
        /// branches never use this default.
        /// </summary>
        public int PageSize
        {
            get
            {
                if (ViewState["PAGESIZE"] == null)
                {
                    string pageSIZE = GetParameterByCode("SearchProductCount");
                    // A non-numeric parameter value makes Convert.ToInt32 throw here.
                    ViewState["PAGESIZE"] = !string.IsNullOrEmpty(pageSIZE) ? Convert.ToInt32(pageSIZE) : 24;
                }
                return Convert.ToInt32(ViewState["PAGESIZE"]);
            }
            set { ViewState["PAGESIZE"] = value; }
        }
        public string ProductName { get; set; }
        public string Metaurl;

        /// <summary>
        /// Entity context used by all three searches; one is created for each page instance, that
        /// is for each request.
        /// </summary>
        B2CMEntities bent = new B2CMEntities();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request binds here; postbacks from the pager rebind through
            // rptPages_ItemCommand, so the results repeater is not filled twice.
            if (!IsPostBack)
            {
                FillList();
            }
        }

        /// <summary>
        /// Copies the search phrase kept in Session "aranan" into the txtSearch box nested in
        /// UCSearch1 inside the top user control.
        /// </summary>
        private void GetSearchText()
        {
            if (Session["aranan"] != null)
            {
                ((TextBox)ucTop.FindControl("UCSearch1").FindControl("txtSearch")).Text = Session["aranan"].ToString();
            }
        }

        private void FillList()
        {
            // The query string carries three values: a is the phrase for caption and full-text
            // search, aranan is the label shown for an author search, and arananOperator selects
            // how words are joined.
            string searchText = Request.QueryString["a"];
            string Aranan = Request.QueryString["aranan"];
            string AranacakIfade = Request.QueryString["arananOperator"];
            lblAranan.Text = HttpUtility.HtmlEncode(searchText);
            // An author id in "v" takes precedence over the caption search selected by Session
            // "kategoriMgz" == 2. The full-text search is the fallback. Writer results keep the
            // stored procedure's order, while the other two are sorted newest year and month
            // first.
            if (Request.QueryString["v"] != null)
            {
                // int.Parse sits outside the try below, so a non-numeric value in v ends in an
                // exception instead of the no-results row.
                int authorId = int.Parse(Request.QueryString["v"]);
                lblAranan.Text = HttpUtility.HtmlEncode(Aranan);
                List<SP_SEARCH_MAGAZINEWRITER_Result> SP_Search_MagazineWriter_List;
                try
                {
                    SP_Search_MagazineWriter_List = bent.SP_SEARCH_MAGAZINEWRITER(authorId).ToList();
                }
                catch
                {
                    SP_Search_MagazineWriter_List = null;
                }

                // A failed call yields one placeholder row with the fixed subject and zero ids,
                // and Pager is not called; an empty but successful list goes to the paged branch,
                // where a count of 0 gives 0 pages and hides the pager.
                if (SP_Search_MagazineWriter_List == null)
                {
                    List<SP_SEARCH_MAGAZINEWRITER_Result> ActionList = new List<SP_SEARCH_MAGAZINEWRITER_Result>();
                    ActionList.Add(new SP_SEARCH_MAGAZINEWRITER_Result { SUBJECT = "Sonuç Bulunamadı", YEAR = 0, MAGAZINEID = 0, ARTICLEID = 0, MONTH = 0 });
                    rptResults.DataSource = ActionList;
                    rptResults.DataBind();
                }
                else
                {
                    PagedDataSource pds = new PagedDataSource();
                    pds.DataSource = SP_Search_MagazineWriter_List;
                    pds.AllowPaging = true;
                    // CurrentPageIndex is zero-based like PageNumber, so no conversion is needed.
                    pds.CurrentPageIndex = PageNumber;
                    int pdscount = SP_Search_MagazineWriter_List.Count;
                    PageSize = 12;
                    pds.PageSize = PageSize;
                    // Ceiling division: 25 rows at 12 per page give 25/12 = 2 plus 1 for the
                    // remainder, so 3 pages; 24 rows give exactly 2.
                    PagePaddingCount = Convert.ToInt32(pdscount % PageSize == 0 ? pdscount / PageSize : pdscount / PageSize + 1);
                    rptResults.DataSource = pds;
                    rptResults.DataBind();
                    Pager();
                }
            }
            else if (Convert.ToInt32(Session["kategoriMgz"]) == 2)
            {
                List<SP_MAGAZINE_SEARCH_CAPTION_Result> SP_Search_List;
                try
                {
                    // Sorting happens in memory after the stored procedure returns, newest year
                    // first and then newest month within a year.
                    SP_Search_List = bent.SP_MAGAZINE_SEARCH_CAPTION(searchText).OrderByDescending(x => x.YEAR).ThenByDescending(x => x.MONTH).ToList();
                }
                catch
                {
                    SP_Search_List = null;
                }

                if (SP_Search_List == null)
                {
                    List<SP_MAGAZINE_SEARCH_CAPTION_Result> ActionList = new List<SP_MAGAZINE_SEARCH_CAPTION_Result>();
                    ActionList.Add(new SP_MAGAZINE_SEARCH_CAPTION_Result { SUBJECT = "Sonuç Bulunamadı", YEAR = 0, MAGAZINEID = 0, ARTICLEID = 0, MONTH = 0 });
                    rptResults.DataSource = ActionList;
                    rptResults.DataBind();
                }
                else
                {
                    PagedDataSource pds = new PagedDataSource();
                    pds.DataSource = SP_Search_List;
                    pds.AllowPaging = true;
                    pds.CurrentPageIndex = PageNumber;
                    int pdscount = SP_Search_List.Count;
                    PageSize = 12;
                    pds.PageSize = PageSize;
                    PagePaddingCount = Convert.ToInt32(pdscount % PageSize == 0 ? pdscount / PageSize : pdscount / PageSize + 1);
                    rptResults.DataSource = pds;
                    rptResults.DataBind();
                    Pager();
                }
            }
            else
            {
                List<SP_MagazineSearch_Result> MagazineSearchList;
                try
                {
                    // Splits on single spaces, so repeated spaces produce empty entries; a null a
                    // throws here and is caught, giving the placeholder row.
                    List<String> colSearchCount = searchText.Split(' ').ToList();
                    string txtquery = "";
                    int count = 0;
                    // With operator 2, "x y z" becomes "x and y and z", and with 3 it becomes "x
                    // or y or z"; any other value except 1, including a missing one, adds nothing
                    // for the earlier words, so only the last word z is searched.
                    if (AranacakIfade != "1")
                    {
                        foreach (string txtKelime in colSearchCount)
                        {

                            if (colSearchCount.Count - 1 == count)
                            {
                                txtquery = txtquery + txtKelime;
                            }
                            else
                            {
                                if (AranacakIfade == "2")
                                    txtquery = txtquery + txtKelime + " and ";
                                else if (AranacakIfade == "3")
                                    txtquery = txtquery + txtKelime + " or ";
                            }
                            count += 1;
                        }
                    }
                    else
                        txtquery = string.Format(@"""*{0}*""", searchText);

                    MagazineSearchList = bent.SP_MagazineSearch_Result(txtquery).OrderByDescending(x => x.YEAR).ThenByDescending(x => x.MONTH).ToList();
                }
                catch
                {
                    MagazineSearchList = null;
                }


                if (MagazineSearchList == null)
                {
                    List<SP_MagazineSearch_Result> ActionList = new List<SP_MagazineSearch_Result>();
                    ActionList.Add(new SP_MagazineSearch_Result { SUBJECT = "Sonuç Bulunamadı", YEAR = 0, MAGAZINEID = 0, ARTICLEID = 0, MONTH = 0 });
                    rptResults.DataSource = ActionList;
                    rptResults.DataBind();
                }
                else
                {
                    PagedDataSource pds = new PagedDataSource();
                    pds.DataSource = MagazineSearchList;
                    pds.AllowPaging = true;
                    pds.CurrentPageIndex = PageNumber;
                    int pdscount = MagazineSearchList.Count;
                    PageSize = 12;
                    pds.PageSize = PageSize;
                    PagePaddingCount = Convert.ToInt32(pdscount % PageSize == 0 ? pdscount / PageSize : pdscount / PageSize + 1);
                    rptResults.DataSource = pds;
                    rptResults.DataBind();
                    Pager();
                }
            }
        }

        private void Pager()
        {
            // A single page, or none, needs no pager.
            if (PagePaddingCount > 1)
            {
                rptPages.Visible = true; ArrayList list = new ArrayList();
                // While the index is below 8 the window is the first nine pages, or all of them if
                // there are fewer; PageNumber == 0 is already covered by < 8.
                if (PageNumber == 0 || PageNumber < 8)
                {
                    if (PagePaddingCount > 9)
                    {
                        for (int i = 0; i < 9; i++)
                        {
                            list.Add((i + 1).ToString());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < PagePaddingCount; i++)
                        {
                            list.Add((i + 1).ToString());
                        }
                    }
                }
                else
                {
                    // Otherwise the window holds the label equal to PageNumber, which is the page
                    // before the current one because labels are 1-based, up to three labels below
                    // it that stay above 0, and up to five above it that stay within
                    // PagePaddingCount. Example: index 10 of 20 pages adds 10, 9, 8, 7, then 11 to
                    // 15, shown as 7 to 15 with label 11 current.
                    int reverseCount = 3;
                    int startCount = 0;
                    int reversePage = PageNumber;
                    int startPage = PageNumber;

                    list.Add(PageNumber.ToString());
                    while (reverseCount > 0)
                    {
                        reverseCount -= 1;
                        if (reversePage - 1 > 0)
                        {
                            list.Add((reversePage - 1).ToString());
                            reversePage -= 1;
                        }
                    }
                    while (startCount < 5)
                    {
                        startCount += 1;
                        if (startPage + 1 <= PagePaddingCount)
                        {
                            list.Add((startPage + 1).ToString());
                            startPage += 1;
                        }
                    }
                }
                List<pageItems> pageItemList = new List<pageItems>();

                foreach (var item in list)
                {
                    pageItems pageitem = new pageItems();
                    pageitem.ID = Convert.ToInt32(item.ToString());
                    pageItemList.Add(pageitem);
                }

                // Sorting as integers through pageItems puts the window in ascending order; the
                // labels were added out of order, and a string sort would place "10" before "7".
                pageItemList = pageItemList.OrderBy(p => p.ID).ToList();
                list = new ArrayList();
                foreach (var item in pageItemList)
                {
                    list.Add(item.ID.ToString());
                }

                rptPages.DataSource = list;
                rptPages.DataBind();
            }
            else
                rptPages.Visible = false;
        }

        /// <summary>
        /// Back and next links live in the header or footer templates, so FindControl may return
        /// null for a template that lacks one.
        /// </summary>
        protected void rptPages_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Footer || e.Item.ItemType == ListItemType.Header)
            {
                LinkButton lbtnBackPage = e.Item.FindControl("lnkBack") as LinkButton;
                LinkButton lbtnNextPage = e.Item.FindControl("lnkNext") as LinkButton;
                if (lbtnBackPage != null)
                {
                    lbtnBackPage.Visible = PageNumber > 0;
                }
                if (lbtnNextPage != null)
                {
                    // Next is hidden on the last page, where PageNumber + 1 equals the page count.
                    lbtnNextPage.Visible = PageNumber + 1 == PagePaddingCount ? false : true;
                }
            }

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton pageLink = (LinkButton)e.Item.FindControl("btnPage");
                // The label in CommandArgument is 1-based, hence PageNumber + 1 for the current
                // page.
                if (PageNumber + 1 == Convert.ToInt32(pageLink.CommandArgument))
                {
                    pageLink.CssClass = "lnkPagetext active";
                }
            }
        }

        protected void rptPages_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Page")
            {
                // A page label becomes a zero-based index; a label below 1 leaves the index as it
                // is.
                if (Convert.ToInt32(e.CommandArgument) - 1 >= 0)
                    PageNumber = Convert.ToInt32(e.CommandArgument) - 1;
            }
            if (e.CommandName == "Back")
            {
                if (PageNumber != 0)
                    PageNumber = PageNumber - 1;
            }
            if (e.CommandName == "Next")
            {
                // The Next link itself is hidden on the last page by rptPages_OnItemDataBound.
                if (PagePaddingCount >= PageNumber + 1)
                    PageNumber = PageNumber + 1;
            }
            // Results are not kept between requests, so each command reruns the search with the
            // new PageNumber and rebuilds the pager.
            FillList();
        }

        public string PagingPadding()
        {
            // Formats a 1-based position, e.g. index 2 of 7 pages gives "< 3 / 7 >".
            return "< " + (PageNumber + 1) + " / " + PagePaddingCount.ToString() + " >";
        }
        /// <summary>
        /// Holder that lets Pager sort page labels numerically.
        /// </summary>
        public class pageItems
        {
            public int ID { get; set; }
        }
    }


}

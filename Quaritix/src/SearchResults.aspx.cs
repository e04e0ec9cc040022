/*
 * Runs a content search from query-string values and renders the categories of the hits as paged
 * chunks of HTML links. FillList turns the search words into a query for SP_ContentSearch_Result,
 * narrowed by cid and caid when present. GetCategoryResults then loads each hit's category route
 * into the urls field, and GetMaps walks that list backwards, writing links into the shared
 * StringBuilder and cutting it into Map entries. Those entries are bound to rptResults through a
 * PagedDataSource, and Pager builds the page-number list for rptPages. Paging state lives in
 * ViewState, and because Page_Load runs FillList only on the first request, each paging command
 * calls FillList itself to re-run the search.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Data;
using System.Text.RegularExpressions;
using System.Text;

namespace Quaritix
{
    public partial class SearchResults : BasePage
    {
        HttpCookie myCookie = new HttpCookie("categoryShow");
        /// <summary>
        /// Entity context used for both stored-procedure calls during one request.
        /// </summary>
        B2CMEntities bent = new B2CMEntities();
        /// <summary>
        /// Flat list of route rows filled by GetCategoryResults and read backwards by GetMaps; as a
        /// per-instance field it starts empty for each request.
        /// </summary>
        List<URLMApping> urls = new List<URLMApping>();
        /// <summary>
        /// Holds the links of the chunk being built in GetMaps; it is cleared at each flush but not
        /// after the last chunk.
        /// </summary>
        StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Result chunks: GetMaps appends to this list and GetCategoryResults returns it; FillList
        /// replaces it with a one-entry message list when the search fails.
        /// </summary>
        List<Map> maps = new List<Map>();
        public string Metaurl;
        /// <summary>
        /// Returns the trimmed inner text of the first &lt;p&gt;...&lt;/p&gt;, or an empty string
        /// when none matches; for "&lt;p&gt;  Hi  &lt;/p&gt;" it returns "Hi". Without
        /// RegexOptions.Singleline the '.' does not cross line breaks, so a paragraph spanning
        /// lines is not found.
        /// </summary>
        static string GetFirstParagraph(string file)
        {
            var start = Regex.Match(file, "<p>\\s*(.+?)\\s*</p>");
            if (start.Success)
            {
                return start.Groups[1].Value;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Zero-based index of the results page being shown, kept in ViewState across postbacks; 0
        /// when unset.
        /// </summary>
        public int PageNumber
        {
            get
            {
                if (ViewState["PageNumber"] != null)
                    return Convert.ToInt32(ViewState["PageNumber"]);
                else return 0;

            }
            set
            {
                ViewState["PageNumber"] = value;
            }
        }

        /// <summary>
        /// Total number of result pages, computed in FillList by ceiling division and read by Pager
        /// and the paging handlers; 0 until first set.
        /// </summary>
        public int PagePaddingCount
        {
            get
            {
                if (this.ViewState["PagePaddingCount"] == null)
                {
                    this.ViewState["PagePaddingCount"] = 0;
                }
                return Convert.ToInt32(this.ViewState["PagePaddingCount"]);
            }
            set
            {
                this.ViewState["PagePaddingCount"] = value;
            }
        }
        public int ProductCount
        {
            get
            {
                if (this.ViewState["PRODUCTCOUNT"] == null)
                {
                    this.ViewState["PRODUCTCOUNT"] = 0;
                }
                return Convert.ToInt32(this.ViewState["PRODUCTCOUNT"]);
            }
            set
            {
                this.ViewState["PRODUCTCOUNT"] = value;
            }
        }
        /// <summary>
        /// Falls back to the SearchProductCount parameter or 24 when unset, but FillList assigns 12
        /// before reading it, so its result paths always page by 12.
        /// </summary>
        public int PageSize
        {
            get
            {
                if (this.ViewState["PAGESIZE"] == null)
                {
                    string pageSize = GetParameterByCode("SearchProductCount");
                    this.ViewState["PAGESIZE"] = !string.IsNullOrEmpty(pageSize) ? Convert.ToInt32(pageSize) : 24; ;
                }
                return Convert.ToInt32(this.ViewState["PAGESIZE"]);
            }
            set
            {
                this.ViewState["PAGESIZE"] = value;
            }
        }
        #region uyeler
        /// <summary>
        /// One row of a category route as returned by PRC_GetCategoryRoutes; in GetMaps a null
        /// ParentID marks a root entry.
        /// </summary>
        public class URLMApping
        {
            public string Name { get; set; }
            public int? ID { get; set; }
            public int? ParentID { get; set; }
        }
        /// <summary>
        /// One chunk of list-item HTML, bound as a single row of rptResults.
        /// </summary>
        public class Map
        {
            public string MapURL { get; set; }
        }
        /// <summary>
        /// Wraps a page number so Pager can sort the numbers as integers.
        /// </summary>
        public class pageItems
        {
            public int ID { get; set; }
        }
        public string ProductName { get; set; }
        #endregion
        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks the paging handlers call FillList themselves after changing PageNumber.
            if (IsPostBack) return;
            FillList();
        }

        /// <summary>
        /// Calls the route procedure once per search hit, in hit order, and flattens every returned
        /// row into urls before GetMaps builds the chunks. Hits that share a category add that
        /// route more than once, and an empty hit list gives an empty result.
        /// </summary>
        public List<Map> GetCategoryResults(List<SP_ContentSearch_Result> contents)
        {
            List<List<PRC_GetCategoryRoutes_Result>> result = new List<List<PRC_GetCategoryRoutes_Result>>();
            StringBuilder mapList = new StringBuilder();
            foreach (var item in contents)
            {
                var routes = bent.PRC_GetCategoryRoutes(item.CATEGORYID).ToList();
                result.Add(routes);
            }
            foreach (var item in result)
            {
                foreach (var route in item)
                {
                    URLMApping obj = new URLMApping
                    {
                        ID = route.ID,
                        Name = route.NAME,
                        ParentID = route.PARENTID
                    };
                    urls.Add(obj);
                }
            }
            // GetMaps fills the maps field, and that field is what is returned below.
            GetMaps();
            return maps;
        }

        /// <summary>
        /// Walks urls from the end to the start. A root starts a new chunk when more than one root
        /// has been counted and at least three links sit in the current chunk. The "&lt;li&gt;&lt;a
        /// ...&gt;" just written for that root stays at the end of the flushed chunk, and i is not
        /// decremented, so the root is written again as the first link of the next chunk. Example
        /// with five roots only: the first three fill chunk one, the fourth flushes it and opens
        /// chunk two, and the fifth joins the fourth.
        /// </summary>
        private List<Map> GetMaps()
        {
            int i = urls.Count - 1;
            int countX = 0;
            int countY = 0;
            while (i >= 0)
            {
                Map map = new Map();
                
                string value = "";
                // Joins the search words with '|': "red shoe" becomes "red|shoe", which UrlEncode
                // below sends as "red%7cshoe". The value is the same on every iteration.
                List<string> st = ArananKey.Split(' ').ToList();
                int stcount = 0;
                foreach (var item in st)
                {
                    if ((st.Count - 1) == stcount)
                    {
                        value += item;
                    }
                    else
                    {
                        value += item + "|";
                    }
                    stcount++;
                }

                if (urls[i].ParentID == null)
                {
                    sb.Append("<li>");
                    sb.AppendFormat("<a href=\"../CategoryDetail.aspx?categoryID={0}&arananKey={1}\">", urls[i].ID, HttpUtility.UrlEncode(value));
                  
                    countX++;
                    // On a flush, countX restarts at 1 to count the root that will be read again,
                    // and FillList later cuts the dangling link at the chunk's last "<li>".
                    if (countX > 1 && countY > 2)
                    {
                        map.MapURL = sb.ToString();
                        maps.Add(map);
                        sb.Clear();
                        countX = 1;
                        countY = 0;
                    }
                    else
                    {
                        // Names over 50 characters are cut to their first 50 plus "...", so a
                        // 60-character name shows as 53 characters.
                        if (urls[i].Name.Length > 50)
                            sb.Append(urls[i].Name.Substring(0, 50) + "...");
                        else
                            sb.Append(urls[i].Name);
                        // Only this branch moves i for roots, so a flush leaves the same root to
                        // be handled on the next pass.
                        i--;
                        sb.Append("</a></li> ");
                        countY++;
                    }


                }
                else
                {
                    // A child is written only when it is the last entry, or the entry after it is a
                    // root or has a smaller ParentID. Otherwise it is passed over.
                    if (i == urls.Count - 1 || urls[i + 1].ParentID == null || urls[i + 1].ParentID < urls[i].ParentID)
                    {
                        sb.Append("<li>");
                        sb.AppendFormat("<div><a href=\"../CategoryDetail.aspx?categoryID={0}&arananKey={1}\">", urls[i].ID, HttpUtility.UrlEncode(value));
                        if (urls[i].Name.Length > 50)
                            sb.Append(urls[i].Name.Substring(0, 50) + "...");
                        else
                            sb.Append(urls[i].Name);
                        countY++;
                        sb.Append("</a></li> ");
                    }
                    // A child entry moves i whether it was written or passed over.
                    i--;
                }
            }
            // The links left after the last root go out as the last Map, ending in an "<li>" like
            // the flushed chunks so that FillList's cut removes only that.
            if (sb.Length > 0)
                maps.Add(new Map { MapURL = sb.ToString() + "<li>" });
            if (maps.Count > 0)
                maps[0].MapURL.Remove(maps[0].MapURL.LastIndexOf("<li>"));
            return maps;
        }

        /// <summary>
        /// Copies the search text stored in Session["aranan"] into the search box inside the top
        /// user control when that session value exists.
        /// </summary>
        private void GetSearchText()
        {
            if (Session["aranan"] != null)
            {
                (ucTop.FindControl("UCSearch1").FindControl("txtSearch") as TextBox).Text = Session["aranan"].ToString();
            }
        }
        string _key;
        public string ArananKey
        {
            get { return _key; }
            set { _key = value; }
        }
        private void FillList()
        {

            // The raw search text; when "a" is missing it is null and the Split below throws,
            // which the catch turns into the no-result message.
            String aranan = Request.QueryString["a"];
            ArananKey = aranan;

            string Operator = Request.QueryString["arananOperator"];
            // HtmlEncode makes the label show the query as text instead of markup.
            lblAranan.Text = HttpUtility.HtmlEncode(aranan); GetSearchText();

            // The three paths differ only in the filter passed to the procedure: both cid and
            // caid, cid alone, or neither (both null).
            if (!string.IsNullOrEmpty(Request.QueryString["cid"]) && !string.IsNullOrEmpty(Request.QueryString["caid"]))
            {
                string cId = Request.QueryString["cid"];
                string cAId = Request.QueryString["caid"];
                List<SP_ContentSearch_Result> searchList;
                try
                {
                    List<string> list = aranan.Split(' ').ToList();
                    string model = "";
                    int positions = 0;
                    // Operator "1" wraps the whole text as "*text*" in double quotes; "2" joins
                    // the words with " and ", "3" with " or ". For any other value, including a
                    // missing one, nothing is added for the words before the last, so only the
                    // last word remains. Example: "red shoe" with "3" gives "red or shoe".
                    if (Operator != "1")
                        foreach (var item in list)
                        {
                            if ((list.Count - 1) == positions)
                            {
                                model += item;
                            }
                            else
                            {
                                if (Operator == "2")
                                    model += item + " and ";
                                else if (Operator == "3")
                                    model += item + " or ";
                            }
                            positions++;
                        }
                    else
                    {
                        model = string.Format("\"*{0}*\"", aranan);
                    }

                    // int.Parse throws on a non-numeric id, and any exception here ends in the
                    // no-result message rather than an error page.
                    searchList = bent.SP_ContentSearch_Result(int.Parse(cId), int.Parse(cAId), model).ToList();
                }
                catch
                {
                    searchList = null;
                }

                // Binds a single entry holding a fixed message text; the pager is not rebuilt on
                // this path.
                if (searchList == null)
                {
                    maps = new List<Map>();
                    maps.Add(new Map { MapURL = "Sonuç bulunamadı" });
                    rptResults.DataSource = maps;
                    rptResults.DataBind();
                }
                else
                {
                    var res = GetCategoryResults(searchList);
                    PagedDataSource pds = new PagedDataSource();
                    // Cuts each chunk at its last "<li>", dropping the dangling root link of a
                    // flushed chunk or the bare "<li>" added to the last one; index 0 is not cut
                    // by this loop.
                    for (int i = res.Count - 1; i > 0; i--)
                    {
                        int last = res[i].MapURL.LastIndexOf("<li>");
                        res[i].MapURL = res[i].MapURL.Remove(last);
                    }
                    pds.DataSource = res;
                    pds.AllowPaging = true;
                    pds.CurrentPageIndex = PageNumber;
                    int pCount = res.Count;
                    PageSize = 12;
                    // Ceiling division: 25 chunks at 12 per page gives 2 full pages plus 1, so 3.
                    PagePaddingCount = Convert.ToInt32(pCount % PageSize == 0 ? pCount / PageSize : pCount / PageSize + 1);
                    pds.PageSize = PageSize;
                    rptResults.DataSource = pds;
                    rptResults.DataBind();
                    // Pager reads PagePaddingCount and PageNumber, so it must follow the
                    // assignments above.
                    Pager();
                }
            }
            else if (!string.IsNullOrEmpty(Request.QueryString["cid"]))
            {
                string cId = Request.QueryString["cid"];

                List<SP_ContentSearch_Result> searchList;
                try
                {
                    List<string> list = aranan.Split(' ').ToList();
                    string model = "";
                    int positions = 0;
                    if (Operator != "1")
                        foreach (var item in list)
                        {
                            if ((list.Count - 1) == positions)
                            {
                                model += item;
                            }
                            else
                            {
                                if (Operator == "2")
                                    model += item + " and ";
                                else if (Operator == "3")
                                    model += item + " or ";
                            }
                            positions++;
                        }
                    else
                    {
                        model = string.Format("\"*{0}*\"", aranan);
                    }
                    searchList = bent.SP_ContentSearch_Result(int.Parse(cId), null, model).ToList();
                }
                catch {
                    searchList = null;
                }

                if (searchList == null)
                {
                    maps = new List<Map>();
                    maps.Add(new Map { MapURL = "Sonuç bulunamadı" });
                    rptResults.DataSource = maps;
                    rptResults.DataBind();
                }
                else
                {
                    var res = GetCategoryResults(searchList);
                    PagedDataSource pds = new PagedDataSource();
                    for (int i = res.Count - 1; i > 0; i--)
                    {
                        int last = res[i].MapURL.LastIndexOf("<li>");
                        res[i].MapURL = res[i].MapURL.Remove(last);
                    }
                    pds.DataSource = res;
                    pds.AllowPaging = true;
                    pds.CurrentPageIndex = PageNumber;
                    int pCount = res.Count;
                    PageSize = 12;
                    PagePaddingCount = Convert.ToInt32(pCount % PageSize == 0 ? pCount / PageSize : pCount / PageSize + 1);
                    pds.PageSize = PageSize;
                    rptResults.DataSource = pds;
                    rptResults.DataBind();
                    Pager();
                    // On this path only, the search box is refreshed again after binding.
                    GetSearchText();
                }

            }
            else
            {
                List<SP_ContentSearch_Result> searchList;
                try
                {
                    List<string> list = aranan.Split(' ').ToList();
                    string model = "";
                    int positions = 0;
                    if (Operator != "1")
                        foreach (var item in list)
                        {
                            if ((list.Count - 1) == positions)
                            {
                                model += item;
                            }
                            else
                            {
                                if (Operator == "2")
                                    model += item + " and ";
                                else if (Operator == "3")
                                    model += item + " or ";
                            }
                            positions++;
                        }
                    else
                    {
                        model = string.Format("\"*{0}*\"", aranan);
                    }

                    searchList = bent.SP_ContentSearch_Result(null, null, model).ToList();
                }
                catch {
                    searchList = null;
                }
                
                if (searchList == null)
                {
                    maps = new List<Map>();
                    maps.Add(new Map { MapURL = "Sonuç bulunamadı" });
                    rptResults.DataSource = maps;
                    rptResults.DataBind();
                }
                else
                {
                    var res = GetCategoryResults(searchList);
                    for (int i = res.Count - 1; i > 0; i--)
                    {
                        int last = res[i].MapURL.LastIndexOf("<li>");
                        res[i].MapURL = res[i].MapURL.Remove(last);
                    }
                    PagedDataSource pds = new PagedDataSource();
                    PageSize = 12;
                    pds.DataSource = res;
                    pds.AllowPaging = true;
                    pds.CurrentPageIndex = PageNumber;
                    int pCount = res.Count;
                    PagePaddingCount = Convert.ToInt32(pCount % PageSize == 0 ? pCount / PageSize : pCount / PageSize + 1);
                    pds.PageSize = PageSize;
                    rptResults.DataSource = pds;
                    rptResults.DataBind();
                    Pager();
                }
            }
        }
        /// <summary>
        /// Builds the page-number list for rptPages when there is more than one page. While
        /// PageNumber is below 8 it lists 1 up to the page count, capped at 9. Otherwise it takes
        /// PageNumber itself, up to three numbers below it (stopping before 0) and up to five above
        /// it (not past the page count), then sorts them. Example: PageNumber 10 of 20 pages gives
        /// 7 through 15.
        /// </summary>
        private void Pager()
        {
            if (PagePaddingCount > 1)
            {
                rptPages.Visible = true;
                ArrayList pageListArray = new ArrayList();
                if (PageNumber == 0 || PageNumber < 8)
                {
                    if (PagePaddingCount > 9)
                    {
                        for (int i = 0; i < 9; i++)
                        {
                            pageListArray.Add((i + 1).ToString());
                        }
                    }
                    else
                    {
                        for (int i = 0; i < PagePaddingCount; i++)
                        {
                            pageListArray.Add((i + 1).ToString());
                        }
                    }
                }
                else
                {
                    int back = 3;
                    int next = 0;
                    int Back = PageNumber;
                    int Next = PageNumber;
                    pageListArray.Add(PageNumber.ToString());

                    while (back > 0)
                    {
                        back--;
                        if (Back - 1 > 0)
                        {
                            pageListArray.Add((Back - 1).ToString());
                            Back--;
                        }
                    }
                    while (next < 5)
                    {
                        next++;
                        if (Next + 1 > PagePaddingCount)
                        {

                        }
                        else
                        {
                            pageListArray.Add((Next + 1).ToString());
                            Next++;
                        }
                    }
                }

                // The strings are turned into pageItems so that OrderBy compares numbers; compared
                // as text, "10" would sort before "7".
                var arrayList = new List<pageItems>();
                foreach (var item in pageListArray)
                {
                    pageItems obj = new pageItems();
                    obj.ID = Convert.ToInt32(item.ToString());
                    arrayList.Add(obj);
                }

                arrayList = arrayList.OrderBy(p => p.ID).ToList();
                pageListArray = new ArrayList();
                foreach (var item in arrayList)
                {
                    pageListArray.Add(item.ID.ToString());
                }

                rptPages.DataSource = pageListArray;
                rptPages.DataBind();
            }
            else
            {
                rptPages.Visible = false;
            }
        }
        /// <summary>
        /// In the header and footer, Back shows after the first page and Next is hidden on the last
        /// one. For items, the page button whose CommandArgument equals PageNumber + 1 gets the
        /// active style, since the buttons carry one-based numbers.
        /// </summary>
        protected void rptPages_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Footer || e.Item.ItemType == ListItemType.Header)
            {
                LinkButton lnkBack = e.Item.FindControl("lnkBack") as LinkButton;
                LinkButton lnkNext = e.Item.FindControl("lnkNext") as LinkButton;
                if (lnkBack != null)
                {
                    lnkBack.Visible = PageNumber > 0;
                }
                if (lnkNext != null)
                {
                    lnkNext.Visible = PageNumber + 1 == PagePaddingCount ? false : true;
                }
            }
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton btnPage = (LinkButton)e.Item.FindControl("btnPage");


                if ((PageNumber + 1) == Convert.ToInt32(btnPage.CommandArgument))
                {
                    btnPage.CssClass = "lnkPagetext active";
                }
            }
        }
        /// <summary>
        /// Page buttons carry one-based numbers, so the argument is lowered by one. Back stops at
        /// 0, and Next is skipped only when PageNumber + 1 exceeds the page count. Every command
        /// ends by re-running FillList, because Page_Load does nothing on postbacks and the
        /// repeater would otherwise not be rebound with the new page.
        /// </summary>
        protected void rptPages_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Page")
            {
                if (Convert.ToInt32(e.CommandArgument) - 1 < 0)
                {
                }
                else
                    PageNumber = Convert.ToInt32(e.CommandArgument) - 1;
            }

            if (e.CommandName == "Back")
            {
                if (PageNumber == 0)
                {
                }
                else
                    PageNumber = PageNumber - 1;
            }
            if (e.CommandName == "Next")
            {

                if (PagePaddingCount < PageNumber + 1)
                {
                }
                else
                    PageNumber = PageNumber + 1;
            }
            FillList();
        }

        /// <summary>
        /// Gives text such as "&lt; 2 / 3 &gt;" for zero-based PageNumber 1 of 3 pages.
        /// </summary>
        public string PagingPadding()
        {
            return "< " + (PageNumber + 1) + " / " + PagePaddingCount.ToString() + " >";
        }
    }
}

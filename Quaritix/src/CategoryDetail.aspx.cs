/*
 * Renders a category detail page. On the first request it works out the category from the query
 * string, route data or view state. Unless the member is a demo account, it sends the member to
 * the purchase page when the paid root category is not among their root categories. It then builds
 * a breadcrumb and a nested accordion menu as raw HTML. LoadCategories lists the children of
 * CATEGORYID, and MenuCategory recurses only along the path of ancestors of CATEGORYIDLAST held in
 * parentList, writing into the shared sbMenu. Leaf categories reached on that path have their
 * content shown with highlighted keywords, a once-per-session read count and related-content
 * controls. Initialize must set CATEGORYID, CATEGORYIDLAST, PARENTCATEGORYID, parentList and
 * controlID before LoadCategories runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Quaritix.DataLayer;
using Quaritix.UserControl;

namespace Quaritix
{
    public partial class CategoryDetail : DataLayer.BasePage
    {
        public int ParentCategoryID = 0;
        private List<CATEGORY> _categoryList = new List<CATEGORY>();
        /// <summary>
        /// Collects the whole left menu markup; LoadCategories opens each top-level li, and
        /// MenuCategory appends nested lists and closes that li, so both must run in this order on
        /// the same builder.
        /// </summary>
        private readonly StringBuilder sbMenu = new StringBuilder();

        public List<int> categoryIDs = new List<int>();
        public int CatId;

        /// <summary>
        /// Resolved in order: view state first, then the route value "CategoryID", caching the
        /// route value in view state; when neither is present Convert.ToInt32(null) yields 0.
        /// </summary>
        protected int CATEGORYID
        {
            get
            {
                if (ViewState["CATEGORYID"] == null)
                {
                    if (Page.RouteData.Values.Count > 0)
                    {
                        if (Page.RouteData.Values["CategoryID"] != null)
                            ViewState["CATEGORYID"] = Convert.ToInt32(Page.RouteData.Values["CategoryID"]);
                    }
                }
                return Convert.ToInt32(ViewState["CATEGORYID"]);
            }

            // Writing to view state makes the value survive postbacks and take precedence over
            // route data on later reads.
            set { ViewState["CATEGORYID"] = value; }
        }

        /// <summary>
        /// Same lookup as CATEGORYID but with route key "CATEGORYIDLAST"; holds the deepest
        /// category the user selected and defaults to 0.
        /// </summary>
        protected int CATEGORYIDLAST
        {
            get
            {
                if (ViewState["CATEGORYIDLAST"] == null)
                {
                    if (Page.RouteData.Values.Count > 0)
                    {
                        if (Page.RouteData.Values["CATEGORYIDLAST"] != null)
                            ViewState["CATEGORYIDLAST"] = Convert.ToInt32(Page.RouteData.Values["CATEGORYIDLAST"]);
                    }
                }
                return Convert.ToInt32(ViewState["CATEGORYIDLAST"]);
            }

            set { ViewState["CATEGORYIDLAST"] = value; }
        }

        /// <summary>
        /// Same lookup with route key "PARENTCATEGORYID"; MenuCategory uses a value above 0 to
        /// render sub-lists already expanded.
        /// </summary>
        protected int PARENTCATEGORYID
        {
            get
            {
                if (ViewState["PARENTCATEGORYID"] == null)
                {
                    if (Page.RouteData.Values.Count > 0)
                    {
                        if (Page.RouteData.Values["PARENTCATEGORYID"] != null)
                            ViewState["PARENTCATEGORYID"] = Convert.ToInt32(Page.RouteData.Values["PARENTCATEGORYID"]);
                    }
                }
                return Convert.ToInt32(ViewState["PARENTCATEGORYID"]);
            }

            set { ViewState["PARENTCATEGORYID"] = value; }
        }


        /// <summary>
        /// Pipe-separated search keywords taken from the "arananKey" query value; HighlightText
        /// marks them in content bodies.
        /// </summary>
        public string ArananKey { get; set; }

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit is called, so the flag is already true while the base class
            // initializes.
            ISSECURITYSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The page is built only on the first request; postbacks do not rerun the access check
            // or rebuild the menu.
            if (!Page.IsPostBack)
            {
                Initialize();
            }
        }

        /// <summary>
        /// Linear search of the member's root category IDs; returns true on the first match and
        /// false for an empty list or no match.
        /// </summary>
        public bool isValidateCategory(int categoryid)
        {
            var result = false;
            var _categorylist = MEMBERROOTCATEGORY;
            foreach (var item in _categorylist)
            {
                if (item == categoryid)
                {
                    result = true;
                    return result;
                }
            }
            return result;
        }



        /// <summary>
        /// Builds the breadcrumb by walking from CategoryID up to the root, then emits it
        /// root-first. For C under B under A (root) the loop adds C (Sort 1, ParentID B), B (Sort
        /// 2, ParentID A), then A (Sort 3, no ParentID), and descending Sort prints A, B, C. A
        /// value of 0 or less leaves ltrMenu untouched.
        /// </summary>
        public void LoadUrlMapping(int CategoryID)
        {
            if (CategoryID > 0)
            {
                var sortOf = 0;
                var isContinue = true;
                var listUrlMapping = new List<URLMApping>();
                StringBuilder builder = new StringBuilder();
                var category = DALCategory.Get(CategoryID);
                if (category != null)
                {
                    // Each pass records the current category and moves to its parent; when that
                    // parent is the root it is added too, so the loop stops with the root already
                    // recorded.
                    while (category.PARENTID.HasValue)
                    {
                        isContinue = false;
                        sortOf++;
                        URLMApping data = new URLMApping();
                        data.CategoryID = category.ID;
                        data.CategoryName = category.NAME;
                        data.Sort = sortOf;
                        data.ParentID = category.PARENTID.Value;

                        listUrlMapping.Add(data);

                        category = DALCategory.Get(category.PARENTID.Value);
                        if (category.PARENTID == null)
                        {
                            isContinue = true;
                            sortOf++;
                            URLMApping data2 = new URLMApping();
                            data2.CategoryID = category.ID;
                            data2.CategoryName = category.NAME;
                            data2.Sort = sortOf;
                            listUrlMapping.Add(data2);
                        }

                    }


                    //root değere eirşmediği zaman sadece parent id noul göndermemiz lazım
                    if (isContinue == true && listUrlMapping.Count == 0)
                    {
                        sortOf++;
                        URLMApping data = new URLMApping();
                        data.CategoryID = category.ID;
                        data.CategoryName = category.NAME;
                        data.Sort = sortOf;
                        data.ParentID = null;
                        listUrlMapping.Add(data);

                    }
                }

                foreach (var item in listUrlMapping.OrderByDescending(p => p.Sort))
                {
                    URLMApping urlmaping = item;
                    builder.Append("<li>");
                    // Each link reopens this page with the crumb as categoryidlast, its parent (0
                    // for the root) and the current CATEGORYID; names longer than 50 characters
                    // are cut to 50 and followed by "..".
                    builder.Append("<a href=\"CategoryDetail.aspx?categoryidlast=" + urlmaping.CategoryID.ToString() +
                                   "&parentid=" + (urlmaping.ParentID == null ? "0" : urlmaping.ParentID.Value.ToString()) +
                                   "&categoryid=" + CATEGORYID +
                                   "\">" + (urlmaping.CategoryName.Length > 50 ? urlmaping.CategoryName.Substring(0, 50) + ".." : urlmaping.CategoryName) + "</a>");

                    builder.Append("</li>");
                }

                // The builder stays empty only when the category was not found, in which case the
                // breadcrumb is hidden.
                if (!string.IsNullOrEmpty(builder.ToString()))
                {
                    ltrMenu.Visible = true;
                    ltrMenu.Text = builder.ToString();
                }
                else
                {
                    ltrMenu.Visible = false;
                }

            }
        }

        /// <summary>
        /// Ekrana verileri basıyor
        /// </summary>
        private void Initialize()
        {
            // Resets per-request output; controlID goes back to 0 because MenuCategory uses it to
            // decide whether a childless category still shows its content.
            ltrContent.Text = "";
            controlID = 0;
            Session["index"] = null;
            Session["rootName"] = null;

            if (!string.IsNullOrEmpty(Request.QueryString["categoryid"]))
            {
                // Only the text before the first underscore is used, so "42_x" gives 42;
                // non-numeric text makes Convert.ToInt32 throw.
                CATEGORYID = Convert.ToInt32(Request.QueryString["categoryid"].Split('_')[0]);

            }

            // Category 1 switches to the alternative panel; every other category uses pnlDiger.
            if (CATEGORYID == 1)
            {
                pnlTumMevzuat.Visible = true;
                pnlDiger.Visible = false;
            }
            else
            {
                pnlTumMevzuat.Visible = false;
                pnlDiger.Visible = true;
            }


            #region kullanıcı server onlineda validate

            bool _isontherule = false;
            bool _isfree = false;

            if (CATEGORYID < 0)
            {
                Response.Redirect("/anasayfa");
            }
            else
            {

                // Demo members skip every check below, including the redirect for an unknown
                // category.
                var m = DALMember.Get(MEMBER.ID);

                bool isdemomembermi = m.ISDEMO.HasValue ? m.ISDEMO.Value : false;

                if (isdemomembermi==false)
                {

                    CATEGORY categorybyid = DALCategory.Get(CATEGORYID);
                    if (categorybyid != null)
                    {
                        // An explicit ISFREE value is checked directly against the requested
                        // category; Response.Redirect(string) ends the response, so nothing after
                        // it runs.
                        if (categorybyid.ISFREE != null)
                        {
                            if (categorybyid.ISFREE.Value == false)//ücretli ise
                            {
                                if (isValidateCategory(CATEGORYID) == false)
                                {
                                    Response.Redirect("/BuyContent.aspx?ID=" + CATEGORYID);
                                }
                            }
                        }
                        else
                        {
                            // With no ISFREE value, access is decided by the category's root
                            // ancestor. When a root is found, CATEGORYID becomes that root, the
                            // requested category becomes CATEGORYIDLAST, and its parent becomes
                            // PARENTCATEGORYID, so the menu opens at the root with this item
                            // selected.
                            if (categorybyid.PARENTID != null)
                            {
                                var x = DALCategory.GetCategoryParents(categorybyid.ID);
                                foreach (var item in x)
                                {
                                    if (item.ParentId != null)
                                    {
                                        var _category =
                                            CATEGORIES.Where(p => p.ID == item.ParentId.Value).FirstOrDefault();
                                        if (_category != null)
                                        {
                                            if (_category.PARENTID == null)
                                            {
                                                CATEGORYID = _category.ID;
                                                CATEGORYIDLAST = categorybyid.ID;
                                                PARENTCATEGORYID = categorybyid.PARENTID.Value;
                                                _isontherule = true;

                                                // A root whose ISFREE is null counts as paid; if
                                                // several ancestors match, the last one found
                                                // decides.
                                                _isfree = _category.ISFREE.HasValue ? _category.ISFREE.Value : false;
                                            }
                                        }
                                    }
                                }
                            }

                            // If no root was found, _isfree stays false and the requested category
                            // itself is checked against the member's roots.
                            if (_isfree == false)
                            {
                                if (isValidateCategory(CATEGORYID) == false)
                                {
                                    Response.Redirect("/BuyContent.aspx?ID=" + CATEGORYID);
                                }
                            }
                        }

                    }
                    else
                    {
                        Response.Redirect("/anasayfa");
                    }
                }
            }

            #endregion


            parentList = new List<PRC_GETCATEGORYROUTETABLE_Result>();
            // A deep link (categoryidlast in the query, or a remapping by the rule above) builds
            // the ancestor path and breadcrumb from CATEGORYIDLAST; otherwise parentList stays
            // empty and the breadcrumb starts at CATEGORYID.
            if (!string.IsNullOrEmpty(Request.QueryString["categoryidlast"]) || _isontherule == true)
            {
                //sol menüden bu kısım çalışıyor 
                if (_isontherule == false)
                    CATEGORYIDLAST = Convert.ToInt32(Request.QueryString["categoryidlast"]);

                parentList = DALCategory.GetCategoryParents(CATEGORYIDLAST);
                LoadUrlMapping(CATEGORYIDLAST);
            }
            else
            {
                LoadUrlMapping(CATEGORYID);
            }

            // An explicit parentid in the query overrides any value set during the access check.
            if (!string.IsNullOrEmpty(Request.QueryString["parentid"]))
            {
                PARENTCATEGORYID = Convert.ToInt32(Request.QueryString["parentid"]);
            }

            ArananKey = null;
            if (!string.IsNullOrEmpty(Request.QueryString["arananKey"]))
            {
                ArananKey = Request.QueryString["arananKey"].ToString();
            }

            // Must come last: the menu reads CATEGORYID, CATEGORYIDLAST, PARENTCATEGORYID,
            // parentList and ArananKey set above.
            LoadCategories();
        }

        /// <summary>
        /// Wraps every case-insensitive match of each trimmed keyword in a yellow span; $0
        /// reinserts the matched text, so "Kanun" searched as "kanun" keeps its original case.
        /// Keywords are escaped, so they match literally, and each one runs on the output of the
        /// previous one.
        /// </summary>
        public string HighlightText(string MainText)
        {
            if (!String.IsNullOrEmpty(ArananKey))
            {
                List<string> keywords = ArananKey.Split('|').ToList();
                foreach (string item in keywords)
                {
                    if (!String.IsNullOrEmpty(item))
                    {
                        string key = item.Trim();
                        MainText = System.Text.RegularExpressions.Regex.Replace(MainText, System.Text.RegularExpressions.Regex.Escape(key), String.Format("<span style='background-color:yellow'>$0</span>"), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    }
                }
            }
            return MainText;
        }
        /// <summary>
        /// Ancestors of CATEGORYIDLAST; a menu item is on the selected path when some entry's
        /// ParentId equals its ID. Initialize assigns a fresh list before the menu code reads it.
        /// </summary>
        [ThreadStatic]
        public static List<PRC_GETCATEGORYROUTETABLE_Result> parentList = new List<PRC_GETCATEGORYROUTETABLE_Result>();

        /// <summary>
        /// Lists the active direct children of CATEGORYID by SORT as top-level accordion items,
        /// marking those on the selected path as active and letting MenuCategory add each one's
        /// subtree.
        /// </summary>
        private void LoadCategories()
        {
            _categoryList = CATEGORIES;

            sbMenu.Append("<ul class=\"accordion\"  id=\"accordion-3\">");
            List<CATEGORY> menuItems = (from p in _categoryList where p.ACTIVE && p.PARENTID == CATEGORYID orderby p.SORT select p).ToList();
            var menuparent = _categoryList.Where(p => p.ID == CATEGORYID).FirstOrDefault();

            foreach (CATEGORY item in menuItems.Where(item => item.NAME != null))
            {
                // Top-level links point to an in-page anchor named by the item ID rather than
                // reloading the page.
                if (parentList.Where(p => p.ParentId == item.ID).Count() > 0)
                    sbMenu.AppendFormat("<li><a class=\"active\" href=\"#{2}\" name='{1}'>{0}</a>", item.NAME, item.ID,
                                        item.ID);
                else
                    sbMenu.AppendFormat("<li><a href=\"#{2}\" name='{1}'>{0}</a>", item.NAME, item.ID, item.ID);

                {
                    MenuCategory(item.ID);
                }

            }

            sbMenu.Append("</ul>");

            //CONTENT ALANI CategoryId y göre getir
            if (!(menuItems.Count() > 0))
            {
                dvDetails.Visible = true;
                var _content = DALContent.GetByCategoryId(CATEGORYID);
                var _contentindex = DALContent.GetContentIndexByCategoryId(CATEGORYID);

                if (_content != null)
                {
                    // The session key per content ID limits the read count to one increment per
                    // session. A stored READCOUNT of 7 becomes 8, null becomes 1, and the same
                    // number is written to both the content and its index record.
                    if (Session["ContentViewCount" + _content.ID] == null)
                    {
                        int count = 1;
                        if (_content.READCOUNT != null)
                            count = Convert.ToInt32(_content.READCOUNT) + 1;

                        _content.READCOUNT = count;
                        _contentindex.READCOUNT = count;
                        DALContent.UPDATE(_content);
                        DALContent.UPDATECONTENTINDEX(_contentindex);
                        Session["ContentViewCount" + _content.ID] = count;
                    }
                    ltrContent.Visible = true;
                    ltrContent.Text = HighlightText(_content.BODY.ToString());

                    CatId = CATEGORYID;
                    UCRelatedContent ucRelatedContent =
                        (UCRelatedContent)Page.LoadControl("UserControl\\UCRelatedContent.ascx");
                    ucRelatedContent.CONTENTID = _content.ID;
                    ph1.Controls.Add(ucRelatedContent);

                    ltrRelatedContentCount.Text = DALContentRelated.GetRelatedContentByContentID(_content.ID).Count.ToString();

                    ltrRelatedContentCountSpec.Text = DALContentRelated.GetSpecRelatedContentByContentID(_content.ID).Count.ToString();
                }

            }

            LeftMenu.Text = sbMenu.ToString();
        }
        /// <summary>
        /// Counts, for the current request, how many categories opened a sub-list in MenuCategory;
        /// reset in Initialize.
        /// </summary>
        public static int controlID = 0;


        /// <summary>
        /// One breadcrumb item; a higher Sort means closer to the root, and ParentID is null only
        /// for the root item.
        /// </summary>
        public class URLMApping
        {
            public int Sort { get; set; }
            public string CategoryName { get; set; }
            public int CategoryID { get; set; }
            public int? ParentID { get; set; }
        }
        /// <summary>
        /// Appends the sub-list for categoryId and closes the li its caller opened. Only children
        /// on the selected path are expanded recursively; others are plain links. A selected leaf
        /// loads its content into the page.
        /// </summary>
        private void MenuCategory(int categoryId)
        {
            var list = DALCategory.GetCategoryParents(categoryId);
            List<CATEGORY> subCategories = new List<CATEGORY>();



            //eğer İŞ KANUNU CATEGORYIDYSE HARİCİ
            if (list.Where(p => p.ParentId == 10499).Count() > 0)
            {
                subCategories =
                   (from o in CATEGORIES where o.PARENTID == categoryId select o).OrderByDescending(o => o.SORT).ToList();
            }
                //SERVİS MEVZUATI CATEGORYIDYISE
            else if (categoryId == 9777)
            {
                subCategories =
                   (from o in CATEGORIES where o.PARENTID == categoryId select o).OrderByDescending(o => o.SORT).ToList();
            }
            else
            {
                subCategories =
                  (from o in CATEGORIES where o.PARENTID == categoryId select o).OrderBy(o => o.SORT).ToList();
            }

            if (subCategories.Count > 0)
            {
                controlID++;
                // A known parent category means a selection is being shown, so the sub-list is
                // rendered expanded.
                if (PARENTCATEGORYID > 0)
                    sbMenu.Append("<ul style=\"display:block\">");
                else
                    sbMenu.Append("<ul>");
                foreach (CATEGORY item in subCategories.Where(item => item.NAME != null))
                {
                    // A child is treated as selected when it is an ancestor of CATEGORYIDLAST or
                    // is CATEGORYIDLAST itself.
                    if (parentList.Where(p => p.ParentId == item.ID).Count() > 0 || CATEGORYIDLAST == item.ID)
                    {
                        // A selected child that has children hides the details area and recurses;
                        // a later selected leaf turns the area back on.
                        if (DALCategory.GetCategoryCountByParentId(item.ID) > 0)
                        {
                            dvDetails.Visible = false;
                            sbMenu.AppendFormat("<li><a class=\"active\" href=\"CategoryDetail.aspx?categoryidlast=" +
                                                item.ID + "&parentid=" + (item.PARENTID == null ? "0" : item.PARENTID.Value.ToString()) +
                                                "&categoryid=" + CATEGORYID +  "&_#{1}\" name='{2}'>{0}</a>", item.NAME, item.ID, item.ID);

                            MenuCategory(item.ID);
                        }
                        else
                        {
                            dvDetails.Visible = true;
                            // Same read-count and rendering steps as in LoadCategories, plus the
                            // separate spec related-content control added to phSpec.
                            var _content = DALContent.GetByCategoryId(item.ID);
                            var _contentindex = DALContent.GetContentIndexByCategoryId(item.ID);

                            if (_content != null)
                            {
                                if (Session["ContentViewCount" + _content.ID] == null)
                                {
                                    int count = 1;
                                    if (_content.READCOUNT != null)
                                        count = Convert.ToInt32(_content.READCOUNT) + 1;

                                    _content.READCOUNT = count;
                                    _contentindex.READCOUNT = count;
                                    DALContent.UPDATE(_content);
                                    DALContent.UPDATECONTENTINDEX(_contentindex);
                                    Session["ContentViewCount" + _content.ID] = count;
                                }
                                ltrContent.Visible = true;
                                ltrContent.Text = HighlightText(_content.BODY.ToString());

                                CatId = item.ID;
                                UCRelatedContent ucRelatedContent =
                                    (UCRelatedContent)Page.LoadControl("UserControl\\UCRelatedContent.ascx");

                                UCRelatedContentSpec ucRelatedContentSpec =
                                   (UCRelatedContentSpec)Page.LoadControl("UserControl\\UCRelatedContentSpec.ascx");

                                ucRelatedContentSpec.CONTENTID = _content.ID;
                                ucRelatedContent.CONTENTID = _content.ID;

                                ltrRelatedContentCount.Text = DALContentRelated.GetRelatedContentByContentID(_content.ID).Count.ToString();

                                ltrRelatedContentCountSpec.Text = DALContentRelated.GetSpecRelatedContentByContentID(_content.ID).Count.ToString();

                                ph1.Controls.Add(ucRelatedContent);
                                phSpec.Controls.Add(ucRelatedContentSpec);
                            }
                            // Link targets carry the child as categoryidlast with its parent, keep
                            // the current root CATEGORYID, and end with a fragment naming the
                            // child ID.
                            sbMenu.AppendFormat("<li><a class=\"active\" href=\"CategoryDetail.aspx?categoryidlast=" +
                                                item.ID + "&parentid=" + (item.PARENTID == null ? "0" : item.PARENTID.Value.ToString()) +
                                                "&categoryid=" + CATEGORYID + "&_#{1}\" name='{2}' >{0}</a>", item.NAME, item.ID, item.ID);
                        }
                    }
                    else
                    {
                        sbMenu.AppendFormat("<li><a href=\"CategoryDetail.aspx?categoryidlast=" + item.ID + "&parentid=" + (item.PARENTID == null ? "0" : item.PARENTID.Value.ToString()) +
                                                "&categoryid=" + CATEGORYID +                                                "&_#{1}\" name='{2}'>{0}</a>", item.NAME, item.ID, item.ID);
                    }
                }

                sbMenu.Append("</ul></li>");
            }
            else
            {
                // A childless category shows its content only while no category has yet opened a
                // sub-list in this request. For example, a top-level leaf listed before any branch
                // still shows content, but a leaf listed after one does not.
                if (controlID == 0)
                {
                    dvDetails.Visible = true;
                    var _content = DALContent.GetByCategoryId(categoryId);
                    var _contentindex = DALContent.GetContentIndexByCategoryId(categoryId);

                    if (_content != null)
                    {
                        if (Session["ContentViewCount" + _content.ID] == null)
                        {
                            int count = 1;
                            if (_content.READCOUNT != null)
                                count = Convert.ToInt32(_content.READCOUNT) + 1;

                            _content.READCOUNT = count;
                            _contentindex.READCOUNT = count;
                            DALContent.UPDATE(_content);
                            DALContent.UPDATECONTENTINDEX(_contentindex);
                            Session["ContentViewCount" + _content.ID] = count;
                        }
                        ltrContent.Visible = true;
                        ltrContent.Text = HighlightText(_content.BODY.ToString());
                        CatId = categoryId;

                        UCRelatedContent ucRelatedContent =
                            (UCRelatedContent)Page.LoadControl("UserControl\\UCRelatedContent.ascx");

                        ucRelatedContent.CONTENTID = _content.ID;

                      

                        ltrRelatedContentCount.Text = DALContentRelated.GetRelatedContentByContentID(_content.ID).Count.ToString();

                        ph1.Controls.Add(ucRelatedContent);

 

                    }
                }
                else
                {
                    if (dvDetails.Visible != true)
                        dvDetails.Visible = false;
                }
                // Closes the li opened by the caller for this categoryId.
                sbMenu.Append("</li>");
            }
        }
    }
}

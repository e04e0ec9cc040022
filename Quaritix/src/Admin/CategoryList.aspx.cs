/*
 * Admin screen for browsing the category tree as a paged list and maintaining it. A column of
 * dropdown rows (drpCategorySubN inside trSubN) picks a path through the tree. Changing one
 * dropdown fills the next level, and SetDrp rebuilds the whole path from a category id posted in
 * hdnParentID. FillList reads the deepest visible non-zero selection, or the drpIsShow filter,
 * queries one page through DALCategory and binds both repeaters. PageNumber, PageSize,
 * ProductCount and PagePaddingCount live in ViewState so paging survives postbacks. Row commands
 * reorder or deactivate categories, btnnSaveIsShow writes the show flag of each row's content, and
 * each of these ends by calling FillList again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public class CategoryList : BasePage
    {
        protected HtmlForm form1;
        protected UpdatePanel UpdatePanel1;
        protected Quaritix.Admin.UserControl.UCHeader UCHeader2;
        protected HiddenField hdnParentID;
        protected HtmlTableRow trSub0;
        protected DropDownList drpCategorySub0;
        protected HtmlTableRow trSub1;
        protected DropDownList drpCategorySub1;
        protected HtmlTableRow trSub2;
        protected DropDownList drpCategorySub2;
        protected HtmlTableRow trSub3;
        protected DropDownList drpCategorySub3;
        protected HtmlTableRow trSub4;
        protected DropDownList drpCategorySub4;
        protected HtmlTableRow trSub5;
        protected DropDownList drpCategorySub5;
        protected HtmlTableRow trSub6;
        protected DropDownList drpCategorySub6;
        protected HtmlTableRow trSub7;
        protected DropDownList drpCategorySub7;
        protected HtmlTableRow trSub8;
        protected DropDownList drpCategorySub8;
        protected HtmlTableRow trSub9;
        protected DropDownList drpCategorySub9;
        protected HtmlTableRow trSub10;
        protected DropDownList drpCategorySub10;
        protected HtmlTableRow trSub11;
        protected DropDownList drpCategorySub11;
        protected HtmlTableRow trSub12;
        protected DropDownList drpCategorySub12;
        protected HtmlTableRow trSub13;
        protected DropDownList drpCategorySub13;
        protected HtmlTableRow trSub14;
        protected DropDownList drpCategorySub14;
        protected HtmlTableRow trSub15;
        protected DropDownList drpCategorySub15;
        protected CheckBox chkStatus;
        protected DropDownList drpIsShow;
        protected Button btnList;
        protected Label lblCount;
        protected Button btnnSaveIsShow;
        protected Repeater rptCategoryList;
        protected Repeater rptPages;

        /// <summary>
        /// Highest dropdown level index that the loops visit; they run from 0 to 14 inclusive, so
        /// 15 levels are scanned.
        /// </summary>
        public Int32 MAXLEVEL = 14;
        /// <summary>
        /// Show-flag filter chosen in FillList: true, false, or null for no filter. Being static,
        /// one value is shared by every instance of the page; FillList overwrites it each time
        /// before rptCategoryList_ItemDataBound reads it during the bind.
        /// </summary>
        public static bool? ishow = null;

        /// <summary>
        /// Zero-based index of the current list page; 0 when nothing is stored yet.
        /// </summary>
        public int PageNumber
        {
            get
            {
                if (ViewState["PageNumber"] != null) return Convert.ToInt32(ViewState["PageNumber"]);
                else return 0;
            }
            set { ViewState["PageNumber"] = value; }
        }

        /// <summary>
        /// Total number of pages, computed by FillList from ProductCount and PageSize and read by
        /// the pager events and PagingPadding2.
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
        public int PageSize
        {
            get
            {
                // Read once from the "ContentCount" parameter, falling back to 100 when it is
                // missing or empty, then cached in ViewState for later postbacks.
                if (ViewState["PAGESIZE"] == null)
                {
                    string pageSize = GetParameterByCode("ContentCount");
                    ViewState["PAGESIZE"] = !string.IsNullOrEmpty(pageSize) ? Convert.ToInt32(pageSize) : 100;
                }
                return Convert.ToInt32(ViewState["PAGESIZE"]);
            }
            set
            {
                ViewState["PAGESIZE"] = value;
            }
        }
        /// <summary>
        /// Total number of rows matching the current filter across all pages, as reported by the
        /// count query that FillList pairs with its list query.
        /// </summary>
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
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request fills the root dropdown; on postbacks the dropdowns keep
            // their items and selections through ViewState.
            if (!IsPostBack)
            {
                Initialize();
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit runs so the admin flag is already in place during the base
            // page's own initialisation.
            ISADMINSITE = true;
            base.OnInit(e);
        }
        /// <summary>
        /// Shared handler for the level dropdowns; each one carries its depth in a "Level"
        /// attribute.
        /// </summary>
        protected void drpCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList drp = sender as DropDownList;
            int level = Convert.ToInt32(drp.Attributes["Level"]);
            // A selection of "0" is looked up as parent 9999 instead; otherwise the selected id's
            // children are fetched.
            List<VW_CATEGORY> list = DALCategory.GetCategoryListByParentId(Convert.ToInt32((drp.SelectedValue == "0" ? "9999" : drp.SelectedValue)));
            // When children exist they go, ordered by SORT, into the dropdown one level deeper.
            if (list.Count > 0)
                this.FillDrp(list.OrderBy(p => p.SORT).ToList(), Page.FindControl("drpCategorySub" + (level + 1).ToString()) as DropDownList, "ID", "NAME", true);
            // Rows 0..level stay visible, plus the next row only when it was just filled. Example:
            // changing level 2 to a category with children shows rows 0–3, while one without
            // children shows rows 0–2 and hides every deeper row, so FillList stops picking up
            // stale deeper selections.
            for (int i = 0; i <= MAXLEVEL; i++)
            {
                (Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = (i <= (level + (list.Count > 0 ? 1 : 0)));
            }
        }

        /// <summary>
        /// Rebuilds the dropdown path so that it ends at categoryID; 0 only refills the root list.
        /// </summary>
        private void SetDrp(int categoryID)
        {
            if (categoryID != 0)
            {
                List<CATEGORY> cats = new List<CATEGORY>();
                CATEGORY category = DALCategory.Get(categoryID);
                cats.Add(category);
                // Walks up through PARENTID until a root is reached, so cats holds the category
                // first and its root last.
                while (true)
                {
                    if (category.PARENTID.HasValue)
                    {
                        category = DALCategory.Get(category.PARENTID.Value);
                        cats.Add(category);
                    }
                    else
                        break;
                }

                // Replays the chain from the root down, with depth cats.Count - 1 - i as the
                // dropdown index. Example: for cats = [C, B, A] with A the root, i = 2 fills row 0
                // with roots and selects A, i = 1 fills row 1 with A's children and selects B, and
                // i = 0 fills row 2 with B's children and selects C.
                for (int i = (cats.Count - 1); i >= 0; i--)
                {
                    if (cats[i].PARENTID.HasValue)
                    {
                        (Page.FindControl("trSub" + (cats.Count - 1 - i)) as HtmlTableRow).Visible = true;
                        // Each non-root level lists its siblings, i.e. the children of its parent,
                        // and then selects itself.
                        this.FillDrp(DALCategory.GetCategoryListByParentId(cats[i].PARENTID.Value), Page.FindControl("drpCategorySub" + (cats.Count - 1 - i)) as DropDownList, "ID", "NAME", true);
                        (Page.FindControl("drpCategorySub" + (cats.Count - 1 - i)) as DropDownList).SelectedValue = cats[i].ID.ToString();
                    }
                    else
                    {
                        this.FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
                        // The root is selected only if it appears in the list returned by
                        // GetAllRoot.
                        if (drpCategorySub0.Items.FindByValue(cats[i].ID.ToString()) != null)
                        {
                            drpCategorySub0.SelectedValue = cats[i].ID.ToString();
                        }
                    }
                }
            }

            else
                this.FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
        }

        /// <summary>
        /// Saves the show checkbox of every eligible row, giving both the matching content and its
        /// index record the new ISSHOW value.
        /// </summary>
        protected void btnnSaveIsShow_Click(object sender, EventArgs e)
        {
            foreach (RepeaterItem item in rptCategoryList.Items)
            {
                CheckBox chkIsShow = item.FindControl("chkIsShow") as CheckBox;
                HiddenField hdn = item.FindControl("hdnCategoryId") as HiddenField;
                if ((chkIsShow != null) && (hdn != null))
                {
                    // Only rows where rptCategoryList_ItemDataBound made the checkbox visible are
                    // written; the others keep their stored value.
                    if (chkIsShow.Visible)
                    {
                        CONTENT content = DALContent.GetByCategoryId(Convert.ToInt32(hdn.Value));
                        if (content != null)
                        {
                            content.ISSHOW = chkIsShow.Checked;
                            // The index record copies the content's fields, including the new
                            // ISSHOW, so the two records agree after both updates.
                            CON_CONTENTINDEX index = new CON_CONTENTINDEX()
                            {
                                ACTIVE = content.ACTIVE,
                                SORT = content.SORT,
                                BODY = content.BODY,
                                PUREBODY = content.PUREBODY,
                                CATEGORYID = content.CATEGORYID,
                                EXTERNALID = content.EXTERNALID,
                                ID = content.ID,
                                ISSHOW = content.ISSHOW,
                            };
                            DALContent.UPDATE(content);
                            DALContent.UPDATECONTENTINDEX(index);
                        }
                    }
                }
            }
            // Rebinds so the list shows the saved values before the confirmation message is added.
            FillList();
            MessageAdd(MessageType.Info, "Seçilen Mevzuatlar Onyüze Eklenmiştir.");
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            // A non-empty hdnParentID holds a category id to jump to. The dropdown path is rebuilt
            // to it and the field cleared so later clicks do not reapply it.
            if (!string.IsNullOrEmpty(hdnParentID.Value))
            {
                SetDrp(Convert.ToInt32(hdnParentID.Value));
                hdnParentID.Value = "";
            }
            // A new search always starts on the first page.
            PageNumber = 0;
            FillList();
        }

        private void Initialize()
        {
            this.FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
        }

        /// <summary>
        /// Builds one page of rows for the current filter, stores the total row and page counts,
        /// and binds the list and pager repeaters.
        /// </summary>
        private void FillList()
        {
            ishow = null;
            // drpIsShow "1" means shown, "0" means hidden, and any other value means no show
            // filter.
            if (drpIsShow.SelectedValue == "1")
            {
                ishow = true;
            }
            else if (drpIsShow.SelectedValue == "0")
            {
                ishow = false;
            }
            List<VW_CATEGORY> list = new List<VW_CATEGORY>();

            // Without a show filter, the category dropdowns decide what is listed.
            if (!ishow.HasValue)
            {
                int id = 0;
                // Scans from the deepest level up, so id comes from the lowest visible dropdown
                // with a real selection. If none has one, id stays 0 and root categories are
                // listed.
                for (int i = MAXLEVEL; i >= 0; i--)
                {
                    if ((Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                    {
                        if ((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue != "0")
                        {
                            id = Convert.ToInt32((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue);
                            break;
                        }
                    }
                }
                if (id > 0)
                {
                    // HASCHILDPRODUCT picks the query: false lists by category id, while true or
                    // null lists children by parent id.
                    bool? type = DALCategory.GetHasChildCategoryList(id).HASCHILDPRODUCT;
                    if (type.HasValue)
                    {
                        if (type.Value)
                        {
                            // Each query receives the row offset PageNumber * PageSize and the
                            // page size; with PageSize 100, page index 2 starts at row 200.
                            list = DALCategory.GetAllCategoryListByParentId(id, chkStatus.Checked, PageNumber * PageSize, PageSize);
                            ProductCount = DALCategory.GetAllCategoryListByParentIdCount(id, chkStatus.Checked);
                        }
                        else
                        {
                            list = DALCategory.GetAllCategoryListByCategoryID(id, chkStatus.Checked, PageNumber * PageSize, PageSize);
                            ProductCount = DALCategory.GetAllCategoryListByCategoryIDCount(id, chkStatus.Checked);

                        }
                    }
                    else
                    {
                        list = DALCategory.GetAllCategoryListByParentId(id, chkStatus.Checked, PageNumber * PageSize, PageSize);
                        ProductCount = DALCategory.GetAllCategoryListByParentIdCount(id, chkStatus.Checked);
                    }
                }
                else
                {
                    list = DALCategory.GetAllRoot(chkStatus.Checked, PageNumber * PageSize, PageSize);
                    ProductCount = DALCategory.GetAllRootCount(chkStatus.Checked);
                }
            }
            else
            {
                // With a show filter, the dropdown path is ignored and the IsShow query runs
                // together with the status checkbox.
                list = DALCategory.GetAllRootByIsShowWithAdo(chkStatus.Checked, ishow, PageNumber * PageSize, PageSize);
                ProductCount = DALCategory.GetAllRootByIsShowWithAdoCount(chkStatus.Checked, ishow);
            }
            PagedDataSource pg = new PagedDataSource();
            pg.DataSource = list;
            pg.AllowPaging = true;
            pg.PageSize = PageSize;
            pg.CurrentPageIndex = PageNumber;
            // Ceiling division: 250 rows at 100 per page leaves remainder 50, so 2 + 1 = 3 pages,
            // while 200 rows gives exactly 2.
            PagePaddingCount = Convert.ToInt32((ProductCount % PageSize) == 0 ? ProductCount / PageSize : (ProductCount / PageSize) + 1);
            // The numbered pager is shown only when there is more than one page and the current
            // page has rows; its items are the 1-based labels "1".."N".
            if (PagePaddingCount > 1 && list.Count > 0)
            {
                rptPages.Visible = true;
                ArrayList pageList = new ArrayList();
                for (int i = 0; (i < PagePaddingCount); i++)
                {
                    pageList.Add((i + 1).ToString());
                }
                rptPages.DataSource = pageList;
                rptPages.DataBind();
            }
            else
            {
                rptPages.Visible = false;
            }
            // pg.DataSource is the list itself, so the rows shown are exactly those the query
            // returned for the offset and size passed to it.
            rptCategoryList.DataSource = pg.DataSource;
            rptCategoryList.DataBind();
        }

        /// <summary>
        /// Styles the pager: the link for the current page is bold and underlined, and Back/Next
        /// are hidden at the ends.
        /// </summary>
        protected void rptPages_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                LinkButton lnk = (LinkButton)e.Item.FindControl("btnPage");
                if (lnk != null)
                {
                    // CommandArgument is 1-based, hence the comparison with PageNumber + 1.
                    if (lnk.CommandArgument.ToString() == (PageNumber + 1).ToString())
                    {
                        lnk.Style["font-weight"] = "bold";
                        lnk.Style["text-decoration"] = "underline";
                    }
                }
            }
            if (e.Item.ItemType == ListItemType.Footer || e.Item.ItemType == ListItemType.Header)
            {
                LinkButton lnkBack = e.Item.FindControl("lnkBack") as LinkButton;
                LinkButton lnkNext = e.Item.FindControl("lnkNext") as LinkButton;
                if (lnkBack != null)
                {
                    // Back is hidden on the first page.
                    if (!(PageNumber > 0))
                    {
                        lnkBack.Visible = false;
                    }
                    else
                    {
                        lnkBack.Visible = true;
                    }
                }
                if (lnkNext != null)
                {
                    // Next is hidden only when the current page is the last one, e.g. page index 2
                    // of 3 pages.
                    if ((PageNumber + 1) == PagePaddingCount)
                    {
                        lnkNext.Visible = false;
                    }
                    else
                    {
                        lnkNext.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Turns pager commands into a new PageNumber and rebinds; "Page" arguments are the 1-based
        /// labels, so 3 becomes index 2.
        /// </summary>
        protected void rptPages_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Page")
            {
                if ((Convert.ToInt32(e.CommandArgument) - 1) >= 0)
                    PageNumber = Convert.ToInt32(e.CommandArgument) - 1;
            }
            if (e.CommandName == "Back")
            {
                // Back stops at page 0.
                if (PageNumber != 0)
                    PageNumber = PageNumber - 1;
            }
            if (e.CommandName == "Next")
            {
                if (PagePaddingCount >= (PageNumber + 1))
                    PageNumber = PageNumber + 1;
            }
            this.FillList();
        }

        /// <summary>
        /// Current page as a 1-based string.
        /// </summary>
        public string PagingPadding()
        {
            return (PageNumber + 1) + "";
        }
        /// <summary>
        /// Total page count as a string.
        /// </summary>
        public string PagingPadding2()
        {
            return PagePaddingCount.ToString() ?? "";
        }

        /// <summary>
        /// For each row, hides the reorder arrows at the list's ends. For categories whose
        /// HASCHILDPRODUCT is false, it also builds the content action link, the read count and the
        /// show checkbox.
        /// </summary>
        protected void rptCategoryList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ImageButton ibUp = (ImageButton)e.Item.FindControl("ibUp");
                ImageButton ibDown = (ImageButton)e.Item.FindControl("ibDown");

                // The first row of the first page has nothing above it, so Up is hidden.
                if (PageNumber == 0)
                {
                    if (e.Item.ItemIndex == 0)
                    {
                        ibUp.Visible = false;
                    }
                }
                // The last row of the last page has nothing below it, so Down is hidden; the row
                // count comes from the bound list.
                if (PageNumber == PagePaddingCount - 1)
                {
                    if (((List<VW_CATEGORY>)rptCategoryList.DataSource).Count - 1 == e.Item.ItemIndex)
                    {
                        ibDown.Visible = false;
                    }
                }

                // parentId is the level-1 dropdown's selection, or 0 when that selection is empty
                // or "0".
                int parentId = 0;
                if (!string.IsNullOrEmpty((Page.FindControl("drpCategorySub1") as DropDownList).SelectedValue))
                {
                    if ((Page.FindControl("drpCategorySub1") as DropDownList).SelectedValue != "0")
                    {
                        parentId = Convert.ToInt32((Page.FindControl("drpCategorySub1") as DropDownList).SelectedValue);
                    }
                }

                HiddenField hdnCategoryId = e.Item.FindControl("hdnCategoryId") as HiddenField;
                Literal ltrMethod = e.Item.FindControl("ltrMethod") as Literal;
                Label lblReadCount = e.Item.FindControl("lblReadCount") as Label;

                var x = DALCategory.GetHasChildCategoryList(Convert.ToInt32(hdnCategoryId.Value));
                bool? type = x.HASCHILDPRODUCT;
                CheckBox chkIsShow = e.Item.FindControl("chkIsShow") as CheckBox;

                if (type.HasValue && ltrMethod != null)
                {
                    if (!type.Value)
                    {
                        CONTENT content = DALContent.GetByCategoryId(Convert.ToInt32(hdnCategoryId.Value));
                        if (content != null)
                        {
                            // The show checkbox and save button appear when the level-1 selection
                            // is 10499 or a show filter is active, and the arrows are then hidden.
                            // btnnSaveIsShow is a single page-wide button, so the last row
                            // reaching this branch decides its visibility.
                            if ((parentId == 10499) || (ishow != null))
                            {
                                btnnSaveIsShow.Visible = true;
                                chkIsShow.Visible = true;
                                ibUp.Visible = false;
                                ibDown.Visible = false;
                            }
                            else
                            {
                                btnnSaveIsShow.Visible = false;
                                chkIsShow.Visible = false;
                            }
                            // Content with an id above 0 gets an update link; otherwise the row
                            // gets an add link keyed by the category id.
                            int contentId = content.ID;
                            if (contentId > 0)
                            {
                                // A null ISSHOW is shown as unchecked.
                                chkIsShow.Checked = content.ISSHOW.HasValue ? (bool)content.ISSHOW : false;
                                StringBuilder stt = new StringBuilder();
                                stt.Append("<img class='GridImg' src='/Images/StyleImages/Admin/ListItemDetail.png' title='Mevzuat Güncelle' onclick='popitup_cUpdCon(" + contentId + ");return false;'/>");
                                ltrMethod.Text = stt.ToString();
                                // A missing read count is shown as "0".
                                if (content.READCOUNT.HasValue)
                                {
                                    lblReadCount.Text = content.READCOUNT.ToString();
                                }
                                else
                                {
                                    lblReadCount.Text = "0";
                                }
                            }
                            else
                            {
                                StringBuilder stt = new StringBuilder();
                                stt.Append("<img class='GridImg' src='/Images/StyleImages/Admin/ListItemDetail.png' title='Mevzuat Ekle' onclick='popitup_cAddCon(" + Convert.ToInt32(hdnCategoryId.Value) + ");return false;'/>");
                                ltrMethod.Text = stt.ToString();
                            }
                        }
                        else
                        {
                            // A category without content gets the add link too.
                            StringBuilder stt = new StringBuilder();
                            stt.Append("<img class='GridImg' src='/Images/StyleImages/Admin/ListItemDetail.png' title='Mevzuat Ekle' onclick='popitup_cAddCon(" + Convert.ToInt32(hdnCategoryId.Value) + ");return false;'/>");
                            ltrMethod.Text = stt.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles row commands and always ends with FillList, even for unknown command names.
        /// </summary>
        protected void rptCategoryList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            HiddenField hdnCategoryId = (HiddenField)e.Item.FindControl("hdnCategoryId");

            // Delete only sets ACTIVE to false and saves; the row itself is kept.
            if (e.CommandName == "Delete")
            {
                CATEGORY category = DALCategory.Get(Convert.ToInt32(hdnCategoryId.Value));
                category.ACTIVE = false;
                DALCategory.Update(category);
                // The application-wide "#CATEGORIES#" entry is cleared after every category
                // change.
                Application["#CATEGORIES#"] = null;
                FillList();
                MessageAdd(MessageType.Info, "Kategori Silinmiştir");
            }

            // Up swaps SORT with the sibling under the same PARENTID one position earlier; e.g.
            // SORT 5 becomes 4 and the sibling at 4 becomes 5. The sibling is fetched before the
            // category is saved, because afterwards both would carry SORT 4.
            if (e.CommandName == "Up")
            {
                CATEGORY category = DALCategory.Get(Convert.ToInt32(hdnCategoryId.Value));
                if (category != null)
                {
                    CATEGORY beforeCategory = DALCategory.GetCategoryBySort((category.SORT - 1), category.PARENTID);
                    category.SORT = category.SORT - 1;
                    DALCategory.Update(category);
                    // With no sibling at that position, only the category's own SORT changes.
                    if (beforeCategory != null)
                    {
                        beforeCategory.SORT = beforeCategory.SORT + 1;
                        DALCategory.Update(beforeCategory);
                    }
                    Application["#CATEGORIES#"] = null;
                    // Registers the client-side PopupRefresh call to run after this response.
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupRefresh", "PopupRefresh()", true);
                }
            }

            // Down mirrors Up: SORT 5 becomes 6 and the sibling at 6 becomes 5.
            if (e.CommandName == "Down")
            {
                CATEGORY category = DALCategory.Get(Convert.ToInt32(hdnCategoryId.Value));
                if (category != null)
                {
                    CATEGORY nextCategory = DALCategory.GetCategoryBySort((category.SORT + 1), category.PARENTID);
                    category.SORT = category.SORT + 1;
                    DALCategory.Update(category);
                    if (nextCategory != null)
                    {
                        nextCategory.SORT = nextCategory.SORT - 1;
                        DALCategory.Update(nextCategory);
                    }
                    Application["#CATEGORIES#"] = null;
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupRefresh", "PopupRefresh()", true);
                }
            }

            FillList();
        }
    }
}

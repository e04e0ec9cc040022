/*
 * Drives an admin page that creates or edits one content item tied to a leaf category, and edits
 * that item's two related-content lists and its linked articles. The item ID, category ID, active
 * tab and both working related lists are kept in ViewState, so they survive postbacks. On the
 * first request, FillList reads the query string, sets up the tabs and runs the loader for the
 * active tab. Categories are chosen through three sets of cascading dropdown rows; their change
 * handlers fill the next level, and the add and save handlers take the deepest non-zero selection.
 * Related-list edits stay in ViewState until a save button deletes the stored links and rewrites
 * them from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using Telerik.Web.UI;
using System.Text.RegularExpressions;


namespace Quaritix.Admin
{
    public partial class ContentUpdate : BasePage
    {
        /// <summary>
        /// Highest row index of the main cascading picker (trSubN / drpCategorySubN); loops run
        /// from 0 to this value inclusive, so rows 0 through 14 must exist on the page.
        /// </summary>
        public int MAXLEVEL = 14;
        /// <summary>
        /// Highest row index of the first related picker (trSubN_N / drpCategorySubN_N);
        /// ValidateRelatedContent2 and btnAddContent2_Click also use it to bound their loops over
        /// the trN / DropDownListN rows.
        /// </summary>
        public int MAXLEVEL1 = 14;
        /// <summary>
        /// Highest row index of the second related picker (trN / DropDownListN), used by
        /// drpCategory2_SelectedIndexChanged.
        /// </summary>
        public int MAXLEVEL2 = 14;
        /// <summary>
        /// ID of the content being edited, kept in ViewState; 0 means a new item. The first read
        /// stores 0, so the getter never returns a missing value.
        /// </summary>
        private int CONTENTID
        {
            get
            {
                if (ViewState["CONTENTID"] == null)
                {
                    ViewState["CONTENTID"] = 0;
                }
                return Convert.ToInt32(ViewState["CONTENTID"]);
            }
            set
            {
                ViewState["CONTENTID"] = value;
            }
        }
        /// <summary>
        /// Category of the content, set by LoadContentInfo and again by btnSave_Click once
        /// validation passes; btnSave_Click copies it into the saved content.
        /// </summary>
        private int CATEGORYID
        {
            get
            {
                if (ViewState["CATEGORYID"] == null)
                {
                    ViewState["CATEGORYID"] = 0;
                }
                return Convert.ToInt32(ViewState["CATEGORYID"]);
            }
            set
            {
                ViewState["CATEGORYID"] = value;
            }
        }
        /// <summary>
        /// Index of the selected tab, taken from the "tab" query string. It picks which loader
        /// FillList runs and which tab and multipage view SetRadTabs selects.
        /// </summary>
        public int TABACTIVE
        {
            get
            {
                if (ViewState["TABACTIVE"] == null)
                {
                    ViewState["TABACTIVE"] = 0;
                }
                return Convert.ToInt32(ViewState["TABACTIVE"]);
            }
            set
            {
                ViewState["TABACTIVE"] = value;
            }
        }

        /// <summary>
        /// Working list for the first related-content tab. The getter stores a new list on first
        /// use and then returns that same stored list, so Add and Remove change the ViewState copy
        /// in place. Items must be serializable to live in ViewState. btnSaveContent_Click writes
        /// it to the database.
        /// </summary>
        private List<RelatedContent> RC
        {
            get
            {
                if (ViewState["RC"] == null)
                {
                    ViewState["RC"] = new List<RelatedContent>();
                }

                return ViewState["RC"] as List<RelatedContent>;
            }
            set
            {
                ViewState["RC"] = value;
            }
        }

        /// <summary>
        /// Working list for the second related-content tab, filled from the DropDownListN picker
        /// and the Spec relations. It is written by btnSaveContent1_Click.
        /// </summary>
        private List<RelatedContent> RC2
        {
            get
            {
                if (ViewState["RC2"] == null)
                {
                    ViewState["RC2"] = new List<RelatedContent>();
                }

                return ViewState["RC2"] as List<RelatedContent>;
            }
            set
            {
                ViewState["RC2"] = value;
            }
        }

        /// <summary>
        /// Sets the flag before calling base.OnPreInit, so the flag is already set when the base
        /// handler runs.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnPreInit(e);
        }

        /// <summary>
        /// Adds a fixed list of font names to the editor's font choices in the order shown. It runs
        /// only on the first request, from Page_Load.
        /// </summary>
        private void FillFontNames(RadEditor radDescription)
        {
            radDescription.FontNames.Add("Agency FB");
            radDescription.FontNames.Add("Algerian");
            radDescription.FontNames.Add("Arial");
            radDescription.FontNames.Add("Arial Black");
            radDescription.FontNames.Add("Arial Narrow");
            radDescription.FontNames.Add("Arial Rounded MT Bold");
            radDescription.FontNames.Add("Arial Unicode MS");
            radDescription.FontNames.Add("Baskerville Old Face");
            radDescription.FontNames.Add("Bauhaus 93");
            radDescription.FontNames.Add("Bell MT");
            radDescription.FontNames.Add("Berlin Sans FB");
            radDescription.FontNames.Add("Bernard MT Condensed");
            radDescription.FontNames.Add("Blackadder ITC");
            radDescription.FontNames.Add("Bodoni MT");
            radDescription.FontNames.Add("Book Antiqua");
            radDescription.FontNames.Add("Bookman Old Style");
            radDescription.FontNames.Add("Bradley Hand ITC");
            radDescription.FontNames.Add("Britannic Bold");
            radDescription.FontNames.Add("Broadway");
            radDescription.FontNames.Add("Brush Script MT Italic");
            radDescription.FontNames.Add("Californian FB");
            radDescription.FontNames.Add("Calisto MT");
            radDescription.FontNames.Add("Castellar");
            radDescription.FontNames.Add("Centaur");
            radDescription.FontNames.Add("Century Gothic");
            radDescription.FontNames.Add("Century Schoolbook");
            radDescription.FontNames.Add("Chiller");
            radDescription.FontNames.Add("Colonna MT");
            radDescription.FontNames.Add("Comic Sans MS");
            radDescription.FontNames.Add("Courier");
            radDescription.FontNames.Add("Cooper Black");
            radDescription.FontNames.Add("Copperplate Gothic Bold");
            radDescription.FontNames.Add("Curlz MT");
            radDescription.FontNames.Add("Edwardian Script ITC");
            radDescription.FontNames.Add("Elephant");
            radDescription.FontNames.Add("Engravers MT");
            radDescription.FontNames.Add("Eras Bold ITC");
            radDescription.FontNames.Add("Eras Demi ITC");
            radDescription.FontNames.Add("Felix Titling");
            radDescription.FontNames.Add("Footlight MT Light");
            radDescription.FontNames.Add("Forte");
            radDescription.FontNames.Add("Franklin Gothic Book");
            radDescription.FontNames.Add("Freestyle Script");
            radDescription.FontNames.Add("French Script MT");
            radDescription.FontNames.Add("Garamond");
            radDescription.FontNames.Add("Gigi");
            radDescription.FontNames.Add("Gill Sans MT");
            radDescription.FontNames.Add("Gill Sans Ultra Bold Condensed");
            radDescription.FontNames.Add("Gloucester MT Extra Condensed");
            radDescription.FontNames.Add("Georgia");
            radDescription.FontNames.Add("Goudy Old Style");
            radDescription.FontNames.Add("Goudy Stout");
            radDescription.FontNames.Add("Haettenschweiler");
            radDescription.FontNames.Add("Harlow Solid Italic");
            radDescription.FontNames.Add("Harrington");
            radDescription.FontNames.Add("High Tower Text");
            radDescription.FontNames.Add("Imprint MT Shadow");
            radDescription.FontNames.Add("Informal Roman");
            radDescription.FontNames.Add("Jokerman");
            radDescription.FontNames.Add("Juice ITC");
            radDescription.FontNames.Add("Kristen ITC");
            radDescription.FontNames.Add("Kunstler Script");
            radDescription.FontNames.Add("Lucida Bright");
            radDescription.FontNames.Add("Lucida Bright Demibold");
            radDescription.FontNames.Add("Lucida Calligraphy Italic");
            radDescription.FontNames.Add("Lucida Fax Demibold");
            radDescription.FontNames.Add("Lucida Handwriting Italic");
            radDescription.FontNames.Add("Lucida Sans Demibold Italic");
            radDescription.FontNames.Add("Magneto Bold");
            radDescription.FontNames.Add("Maiandra GD");
            radDescription.FontNames.Add("Matura MT Script Capitals");
            radDescription.FontNames.Add("Mistral");
            radDescription.FontNames.Add("Modern No");
            radDescription.FontNames.Add("Monotype Corsiva");
            radDescription.FontNames.Add("MS Sans Serif");
            radDescription.FontNames.Add("MS Serif");
            radDescription.FontNames.Add("Niagara Engraved");
            radDescription.FontNames.Add("Old English Text MT");
            radDescription.FontNames.Add("Onyx");
            radDescription.FontNames.Add("Palace Script MT");
            radDescription.FontNames.Add("Palatino Linotype");
            radDescription.FontNames.Add("Palatino Linotype Bold");
            radDescription.FontNames.Add("Palatino Linotype Bold Italic");
            radDescription.FontNames.Add("Papyrus");
            radDescription.FontNames.Add("Parchment");
            radDescription.FontNames.Add("Perpetua");
            radDescription.FontNames.Add("Playbill");
            radDescription.FontNames.Add("Poor Richard");
            radDescription.FontNames.Add("Pristina");
            radDescription.FontNames.Add("Rage Italic");
            radDescription.FontNames.Add("Ravie");
            radDescription.FontNames.Add("Rockwell");
            radDescription.FontNames.Add("Script MT Bold");
            radDescription.FontNames.Add("Showcard Gothic");
            radDescription.FontNames.Add("Snap ITC");
            radDescription.FontNames.Add("Stencil");
            radDescription.FontNames.Add("Symbol");
            radDescription.FontNames.Add("Tahoma");
            radDescription.FontNames.Add("Tempus Sans ITC");
            radDescription.FontNames.Add("Tw Cen MT");
            radDescription.FontNames.Add("Times New Roman");
            radDescription.FontNames.Add("Trebuchet MS");
            radDescription.FontNames.Add("Verdana");
            radDescription.FontNames.Add("Webdings");
            radDescription.FontNames.Add("Wingdings");
        }

        /// <summary>
        /// Runs only on the first request. On postbacks the controls and lists come back from
        /// ViewState, and reloading them would overwrite what the user chose.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                FillList();
                FillFontNames(radDescription);
            }
        }

        /// <summary>
        /// Rebuilds the main picker so that it shows the path down to categoryID. It walks parent
        /// links up to the root, then fills each row from the root down and selects the member of
        /// that path. Example: category 42 with parent 7 under root 3 gives catList [42, 7, 3]. Row
        /// 0 gets the roots with 3 selected, row 1 gets the children of 3 with 7 selected, and row
        /// 2 gets the children of 7 with 42 selected. With 0, only the root row is filled.
        /// </summary>
        private void SetDrp(int categoryID)
        {
            if (categoryID != 0)
            {
                List<CATEGORY> catList = new List<CATEGORY>();

                CATEGORY curCategory;

                curCategory = DALCategory.Get(categoryID);
                catList.Add(curCategory);

                // Stops at the first category whose PARENTID is null, which is treated as the
                // root; that root is the last entry of catList.
                while (curCategory.PARENTID != null)
                {
                    curCategory = DALCategory.Get((int)curCategory.PARENTID);
                    catList.Add(curCategory);
                }

                // Goes from the root (the last index) down to the category itself; Count - 1 - i
                // turns that into a row number, with the root at row 0.
                for (int i = catList.Count - 1; i >= 0; i--)
                {
                    if (catList[i].PARENTID != null)
                    {
                        (Page.FindControl("trSub" + (catList.Count - 1 - i).ToString()) as HtmlTableRow).Visible = true;
                        // The row for a non-root category lists its siblings, which are the
                        // children of its parent, so the path member can be selected.
                        FillDrp(DALCategory.GetCategoryListByParentId((int)catList[i].PARENTID), (Page.FindControl("drpCategorySub" + (catList.Count - 1 - i).ToString()) as DropDownList), "ID", "NAME", true);
                        (Page.FindControl("drpCategorySub" + (catList.Count - 1 - i).ToString()) as DropDownList).SelectedValue = catList[i].ID.ToString();
                    }
                    else
                    {
                        // The root row lists every root; the first argument and the range 0 to
                        // int.MaxValue are passed as given.
                        FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);

                        // The root is selected only if it appears in the fetched root list.
                        // Non-root rows set SelectedValue without this check.
                        if (drpCategorySub0.Items.FindByValue(catList[i].ID.ToString()) != null)
                        {
                            drpCategorySub0.SelectedValue = catList[i].ID.ToString();
                        }
                    }
                }
            }
            else
            {
                FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
            }
        }

        /// <summary>
        /// For an existing item, every tab is shown and links back to this page with contentid and
        /// its index, so switching tabs is a new GET that FillList handles. TABACTIVE must then be
        /// a valid tab and view index. For a new item, only the first tab is shown.
        /// </summary>
        private void SetRadTabs()
        {
            if (CONTENTID > 0)
            {
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    // The tab link carries the tab's own index; FillList reads it back into
                    // TABACTIVE.
                    rtDetail.Tabs[i].NavigateUrl = "ContentUpdate.aspx?contentid=" + CONTENTID.ToString() + "&tab=" + i.ToString();
                    rtDetail.Tabs[i].Visible = true;
                }
                rtDetail.Tabs[TABACTIVE].Selected = true;
                rmDetail.SelectedIndex = TABACTIVE;
            }
            else
            {
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    rtDetail.Tabs[i].NavigateUrl = "ContentUpdate.aspx?tab=" + i.ToString();
                    rtDetail.Tabs[i].Visible = false;
                }
                rtDetail.Tabs[0].Visible = true;
            }
        }

        /// <summary>
        /// Loads the page state on the first request. A contentid in the query string selects edit
        /// mode and runs the loader for the active tab. Without it, the main picker is prepared for
        /// a new item.
        /// </summary>
        private void FillList()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["contentid"]))
            {
                // The tab is read only when contentid is given; otherwise TABACTIVE keeps its
                // default of 0.
                CONTENTID = Convert.ToInt32(Request.QueryString["contentid"]);
                if (!string.IsNullOrEmpty(Request.QueryString["tab"]))
                {
                    TABACTIVE = Convert.ToInt32(Request.QueryString["tab"]);
                }
            }

            SetRadTabs();

            if (CONTENTID > 0)
            {
                // Tabs 1 and 2 run the same loader, which fills both related lists. Any other
                // index loads nothing.
                switch (TABACTIVE)
                {
                    case 0:
                        LoadContentInfo();
                        break;
                    case 1:
                        LoadRelatedContentInfo();
                        break;
                    case 2:
                        LoadRelatedContentInfo();
                        break;
                    case 3:
                        LoadContentArticle();
                        break;
                }
            }
            else
            {
                // For a new item, an optional categoryId preselects the path to that category
                // through SetDrp.
                if (string.IsNullOrEmpty(Request.QueryString["categoryId"]))
                {
                    FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
                }
                else
                {
                    SetDrp(Convert.ToInt32(Request.QueryString["categoryId"]));
                }
            }
        }

        /// <summary>
        /// Binds the articles linked to this content. It is also called after a delete so the list
        /// shows the change.
        /// </summary>
        private void LoadContentArticle()
        {
            rptList.DataSource = DALArticleContent.GetByContentID(CONTENTID);
            rptList.DataBind();
        }

        /// <summary>
        /// Fills the editor, the status box and the main picker from the stored content. If GET
        /// returns null, nothing is filled.
        /// </summary>
        private void LoadContentInfo()
        {
            var content = DALContent.GET(CONTENTID);
            if (content != null)
            {
                SetDrp(content.CATEGORYID);
                radDescription.Content = content.BODY;
                chkStatus.Checked = content.ACTIVE;
                CATEGORYID = content.CATEGORYID;
            }
        }

        /// <summary>
        /// Fills the root rows of both related pickers, then turns each stored relation into a
        /// RelatedContent and adds it to RC or RC2 before binding both repeaters. It adds to
        /// whatever the lists already hold; on the first request they are empty.
        /// </summary>
        private void LoadRelatedContentInfo()
        {
            FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0_0, "ID", "NAME", true);
            FillDrp(DALCategory.GetAllRootDanistay(true), DropDownList0, "ID", "NAME", true);
            var content = DALContent.GET(CONTENTID);
            if (content != null)
            {
                foreach (CON_CONTENTRELATED crelatedContent in DALContentRelated.GetRelatedContentByContentID(CONTENTID))
                {
                    RelatedContent rc = new RelatedContent();
                    rc.CONTENTID = crelatedContent.RELATEDCONTENTID;
                    // ROOT is found from the category of the related content itself.
                    rc.ROOT = DALCategory.GetRootByCategoryID(DALContent.GET(crelatedContent.RELATEDCONTENTID).CATEGORYID);

                    var mainCategoryId = DALCategory.GetMainCategoryIDByContentID(crelatedContent.RELATEDCONTENTID);
                    // CATEGORYID here holds the parent of the related content's main category, or
                    // 0 when there is none. FillContent sorts by this value.
                    rc.CATEGORYID = mainCategoryId.ParentId != null ? mainCategoryId.ParentId.Value : 0;

                    RC.Add(rc);
                }


                // Same conversion for the Spec relations, which go into RC2.
                foreach (CON_CONTENTRELATED crelatedContent in DALContentRelated.GetSpecRelatedContentByContentID(CONTENTID))
                {
                    RelatedContent rc = new RelatedContent();
                    rc.CONTENTID = crelatedContent.RELATEDCONTENTID;
                    rc.ROOT = DALCategory.GetRootByCategoryID(DALContent.GET(crelatedContent.RELATEDCONTENTID).CATEGORYID);

                    var mainCategoryId = DALCategory.GetMainCategoryIDByContentID(crelatedContent.RELATEDCONTENTID);
                    rc.CATEGORYID = mainCategoryId.ParentId != null ? mainCategoryId.ParentId.Value : 0;

                    RC2.Add(rc);
                }

                FillContent();
            }
        }

        /// <summary>
        /// Checks the first related picker before an add. It needs every visible row to have a
        /// non-zero choice, a deepest selection that exists, content stored for that category, and
        /// that content not already in RC. Each later check also requires result to be true, so at
        /// most one error message is added.
        /// </summary>
        private bool ValidateRelatedContent()
        {
            bool result = true;

            for (int n = 0; n <= MAXLEVEL1; n++)
            {
                if ((Page.FindControl("trSub" + n.ToString() + "_" + n.ToString()) as HtmlTableRow).Visible)
                {
                    if ((Page.FindControl("drpCategorySub" + n.ToString() + "_" + n.ToString()) as DropDownList).SelectedValue == "0")
                    {
                        result = false;
                        MessageAdd(MessageType.ERROR, "İlgili içerik tamamen seçiniz");
                        break;
                    }
                }
            }

            // Scans from the deepest row upward and takes the first visible non-zero choice.
            // btnAddContent_Click repeats the same scan.
            int selectedCategoryID = 0;
            for (int n = MAXLEVEL1; n >= 0; n--)
            {
                if ((Page.FindControl("trSub" + n.ToString() + "_" + n.ToString()) as HtmlTableRow).Visible)
                {
                    if ((Page.FindControl("drpCategorySub" + n.ToString() + "_" + n.ToString()) as DropDownList).SelectedValue != "0")
                    {
                        selectedCategoryID = Convert.ToInt32((Page.FindControl("drpCategorySub" + n.ToString() + "_" + n.ToString()) as DropDownList).SelectedValue);
                        break;
                    }
                }
            }

            // When the first check has failed but a category was found, the else branch still
            // looks up the content. Because result is already false, it adds no further message.
            if (result && selectedCategoryID == 0)
            {
                result = false;
                MessageAdd(MessageType.ERROR, "içerik bulunamadı");
            }
            else
            {
                // A return of 0 is treated as "no content for this category".
                var contentID = DALContent.GetIDByCategoryID(selectedCategoryID);
                if (result && contentID == 0)
                {
                    result = false;
                    MessageAdd(MessageType.ERROR, "içerik bulunamadı");
                }
                else
                {
                    if (result && selectedCategoryID > 0)
                    {
                        // Duplicates are matched by content ID against RC only; linking an item to
                        // itself is checked later, in btnAddContent_Click.
                        if (RC.Where(p => p.CONTENTID == contentID).Count() > 0)
                        {
                            result = false;
                            MessageAdd(MessageType.ERROR, "Bu içerik daha önceden eklenmiştir.");
                        }
                    }
                }

            }

            return result;
        }
        /// <summary>
        /// Same checks as ValidateRelatedContent, for the trN / DropDownListN rows and RC2.
        /// </summary>
        private bool ValidateRelatedContent2()
        {
            bool result = true;

            for (int n = 0; n <= MAXLEVEL1; n++)
            {
                if ((Page.FindControl("tr" + n) as HtmlTableRow).Visible)
                {
                    if ((Page.FindControl("DropDownList" + n) as DropDownList).SelectedValue == "0")
                    {
                        result = false;
                        MessageAdd(MessageType.ERROR, "İlgili içerik tamamen seçiniz");
                        break;
                    }
                }
            }

            int selectedCategoryID = 0;
            for (int n = MAXLEVEL1; n >= 0; n--)
            {
                if ((Page.FindControl("tr" + n) as HtmlTableRow).Visible)
                {
                    if ((Page.FindControl("DropDownList" + n) as DropDownList).SelectedValue != "0")
                    {
                        selectedCategoryID = Convert.ToInt32((Page.FindControl("DropDownList" + n) as DropDownList).SelectedValue);
                        break;
                    }
                }
            }

            if (result && selectedCategoryID == 0)
            {
                result = false;
                MessageAdd(MessageType.ERROR, "içerik bulunamadı");
            }
            else
            {
                var contentID = DALContent.GetIDByCategoryID(selectedCategoryID);
                if (result && contentID == 0)
                {
                    result = false;
                    MessageAdd(MessageType.ERROR, "içerik bulunamadı");
                }
                else
                {
                    if (result && selectedCategoryID > 0)
                    {
                        if (RC2.Where(p => p.CONTENTID == contentID).Count() > 0)
                        {
                            result = false;
                            MessageAdd(MessageType.ERROR, "Bu içerik daha önceden eklenmiştir.");
                        }
                    }
                }

            }

            return result;
        }

        /// <summary>
        /// Adds the selected content to RC after validation. It rejects the page's own content,
        /// binds both repeaters again and resets the picker. Nothing is saved until
        /// btnSaveContent_Click.
        /// </summary>
        protected void btnAddContent_Click(object sender, EventArgs e)
        {
            if (ValidateRelatedContent())
            {
                int selectedCategoryID = 0;
                for (int n = MAXLEVEL1; n >= 0; n--)
                {
                    if ((Page.FindControl("trSub" + n.ToString() + "_" + n.ToString()) as HtmlTableRow).Visible)
                    {
                        if ((Page.FindControl("drpCategorySub" + n.ToString() + "_" + n.ToString()) as DropDownList).SelectedValue != "0")
                        {
                            selectedCategoryID = Convert.ToInt32((Page.FindControl("drpCategorySub" + n.ToString() + "_" + n.ToString()) as DropDownList).SelectedValue);
                            break;
                        }
                    }
                }


                var contentIDofTheCategory = DALContent.GetIDByCategoryID(selectedCategoryID);
                // An item cannot be related to itself; the list is left unchanged.
                if (contentIDofTheCategory == CONTENTID)
                {
                    MessageAdd(MessageType.ERROR, "Bir içerik kendisine bağlı olamaz.");
                }
                else
                {
                    RelatedContent rc = new RelatedContent();
                    rc.CONTENTID = contentIDofTheCategory;
                    // ROOT here comes from the selected category, while LoadRelatedContentInfo
                    // takes it from the content's stored category.
                    rc.ROOT = DALCategory.GetRootByCategoryID(selectedCategoryID);
                    var mainCategoryId = DALCategory.GetMainCategoryIDByContentID(contentIDofTheCategory);
                    rc.CATEGORYID = mainCategoryId.ParentId != null ? mainCategoryId.ParentId.Value : 0;

                    RC.Add(rc);
                    FillContent();

                    // SelectedIndex -1 clears the selection in the root row.
                    drpCategorySub0_0.SelectedIndex = -1;

                    // Hides rows 1 and up but keeps row 0 visible, so a new path can be chosen.
                    for (int n = MAXLEVEL1; n > 0; n--)
                    {
                        (Page.FindControl("trSub" + n.ToString() + "_" + n.ToString()) as HtmlTableRow).Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Same flow as btnAddContent_Click, for RC2 and the DropDownListN picker.
        /// </summary>
        protected void btnAddContent2_Click(object sender, EventArgs e)
        {
            if (ValidateRelatedContent2())
            {
                int selectedCategoryID = 0;
                for (int n = MAXLEVEL1; n >= 0; n--)
                {
                    if ((Page.FindControl("tr" + n) as HtmlTableRow).Visible)
                    {
                        if ((Page.FindControl("DropDownList" + n) as DropDownList).SelectedValue != "0")
                        {
                            selectedCategoryID = Convert.ToInt32((Page.FindControl("DropDownList" + n) as DropDownList).SelectedValue);
                            break;
                        }
                    }
                }


                var contentIDofTheCategory = DALContent.GetIDByCategoryID(selectedCategoryID);
                if (contentIDofTheCategory == CONTENTID)
                {
                    MessageAdd(MessageType.ERROR, "Bir içerik kendisine bağlı olamaz.");
                }
                else
                {
                    RelatedContent rc = new RelatedContent();
                    rc.CONTENTID = contentIDofTheCategory;
                    rc.ROOT = DALCategory.GetRootByCategoryID(selectedCategoryID);
                    var mainCategoryId = DALCategory.GetMainCategoryIDByContentID(contentIDofTheCategory);
                    rc.CATEGORYID = mainCategoryId.ParentId != null ? mainCategoryId.ParentId.Value : 0;

                    RC2.Add(rc);
                    FillContent();

                    DropDownList0.SelectedIndex = -1;

                    for (int n = MAXLEVEL1; n > 0; n--)
                    {
                        (Page.FindControl("tr" + n) as HtmlTableRow).Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The Delete command removes the RC entry whose content ID is given as the argument. First
        /// throws if no entry matches. Only the ViewState list changes until the list is saved.
        /// </summary>
        protected void rptContent_ItemCommand(Object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Delete":
                    var contentID = Convert.ToInt32(e.CommandArgument);
                    RC.Remove(RC.Where(p => p.CONTENTID == contentID).First()); FillContent(); break;
            }
        }

        /// <summary>
        /// Same removal for RC2.
        /// </summary>
        protected void rptContent2_ItemCommand(Object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Delete":
                    var contentID = Convert.ToInt32(e.CommandArgument);
                    RC2.Remove(RC2.Where(p => p.CONTENTID == contentID).First()); FillContent(); break;
            }
        }

        /// <summary>
        /// The argument is parsed as an article GUID. The matching link is deleted from the
        /// database at once, and then the list is bound again.
        /// </summary>
        protected void rptList_ItemCommand(Object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "Delete":
                    var articleContent = DALArticleContent.GetByArticleIDandContent(Guid.Parse(e.CommandArgument.ToString()), CONTENTID);
                    DALArticleContent.Delete(articleContent.ID); LoadContentArticle(); break;
            }
        }

        /// <summary>
        /// Replaces the stored Spec relations with RC2. It deletes every stored row first and then
        /// writes one row per entry, so entries kept in RC2 are written back. An empty RC2 leaves
        /// no relations.
        /// </summary>
        protected void btnSaveContent1_Click(object sender, EventArgs e)
        {
            foreach (CON_CONTENTRELATED crelatedContent in DALContentRelated.GetSpecRelatedContentByContentID(CONTENTID))
            {
                DALContentRelated.Delete(crelatedContent.CONTENTID, crelatedContent.RELATEDCONTENTID);
            }

            foreach (RelatedContent rc in RC2)
            {
                CON_CONTENTRELATED cc = new CON_CONTENTRELATED();
                cc.CONTENTID = CONTENTID;
                cc.RELATEDCONTENTID = rc.CONTENTID;

                DALContentRelated.Update(cc);
            }

            MessageAdd(MessageType.OK, "İlgili Danıştay Kararlarında Yapılan Değişiklikler Kaydedilmiştir.");
        }

        /// <summary>
        /// Replaces the stored related rows with RC in the same way: delete all, then write one row
        /// per entry.
        /// </summary>
        protected void btnSaveContent_Click(object sender, EventArgs e)
        {
            foreach (CON_CONTENTRELATED crelatedContent in DALContentRelated.GetRelatedContentByContentID(CONTENTID))
            {
                DALContentRelated.Delete(crelatedContent.CONTENTID, crelatedContent.RELATEDCONTENTID);
            }

            foreach (RelatedContent rc in RC)
            {
                CON_CONTENTRELATED cc = new CON_CONTENTRELATED();
                cc.CONTENTID = CONTENTID;
                cc.RELATEDCONTENTID = rc.CONTENTID;

                DALContentRelated.Update(cc);
            }

            MessageAdd(MessageType.OK, "İlgili Mevzuatlar Yapılan Değişiklikler Kaydedilmiştir.");
        }

        /// <summary>
        /// Clears the old item controls and binds each repeater from its ViewState list, sorted by
        /// CATEGORYID. LINQ OrderBy is stable, so entries with equal keys keep the order in which
        /// they were added.
        /// </summary>
        private void FillContent()
        {
            this.rptContent.Controls.Clear();
            this.rptContent.DataSource = (RC.OrderBy(p => p.CATEGORYID)).ToList();
            this.rptContent.DataBind();

            this.rptContent2.Controls.Clear();
            this.rptContent2.DataSource = (RC2.OrderBy(p => p.CATEGORYID)).ToList();
            this.rptContent2.DataBind();
        }

        /// <summary>
        /// Returns the child categories of parentID directly from DALCategory.
        /// </summary>
        private static List<VW_CATEGORY> GetChildList(int parentID)
        {
            return DALCategory.GetCategoryListByParentId(parentID);
        }

        /// <summary>
        /// Cascade handler for the main picker. It reads the row's Level attribute and loads the
        /// children of the chosen category. If there are any, it fills the next row sorted by SORT.
        /// It then shows rows 0 through level, plus one more when children exist. Example: at level
        /// 2, a category with children leaves rows 0 to 3 visible, and one without children leaves
        /// rows 0 to 2.
        /// </summary>
        protected void drpCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlCategory = sender as DropDownList;
            int level = Convert.ToInt32(ddlCategory.Attributes["Level"]);
            // A "0" selection is looked up as 9999 rather than 0.
            var childCategories = DALCategory.GetCategoryListByParentId(Convert.ToInt32(ddlCategory.SelectedValue == "0" ? "9999" : ddlCategory.SelectedValue));

            if (childCategories.Count > 0)
            {
                // With no children, the next dropdown keeps its old items but stays hidden by the
                // loop below.
                FillDrp(childCategories.OrderBy(p => p.SORT).ToList(), Page.FindControl("drpCategorySub" + (level + 1).ToString()) as DropDownList, "ID", "NAME", true);
            }
            for (int i = 0; i <= MAXLEVEL; i++)
            {
                (Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = i <= level + (childCategories.Count > 0 ? 1 : 0) ? true : false;
            }
        }
        /// <summary>
        /// Same cascade for the first related picker, using the _N control names and MAXLEVEL1.
        /// </summary>
        protected void drpCategory1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlCategory = sender as DropDownList;
            int level = Convert.ToInt32(ddlCategory.Attributes["Level"]);
            var childCategories = DALCategory.GetCategoryListByParentId(Convert.ToInt32(ddlCategory.SelectedValue == "0" ? "9999" : ddlCategory.SelectedValue));

            if (childCategories.Count > 0)
            {
                FillDrp(childCategories.OrderBy(p => p.SORT).ToList(), Page.FindControl("drpCategorySub" + (level + 1).ToString() + "_" + (level + 1).ToString()) as DropDownList, "ID", "NAME", true);
            }
            for (int i = 0; i <= MAXLEVEL1; i++)
            {
                (Page.FindControl("trSub" + i.ToString() + "_" + i.ToString()) as HtmlTableRow).Visible = i <= level + (childCategories.Count > 0 ? 1 : 0) ? true : false;
            }
        }
        /// <summary>
        /// Same cascade for the second related picker, using the trN / DropDownListN names and
        /// MAXLEVEL2.
        /// </summary>
        protected void drpCategory2_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlCategory = sender as DropDownList;
            int level = Convert.ToInt32(ddlCategory.Attributes["Level"]);
            var childCategories = DALCategory.GetCategoryListByParentId(Convert.ToInt32(ddlCategory.SelectedValue == "0" ? "9999" : ddlCategory.SelectedValue));

            if (childCategories.Count > 0)
            {
                FillDrp(childCategories.OrderBy(p => p.SORT).ToList(), Page.FindControl("DropDownList" + (level + 1).ToString()) as DropDownList, "ID", "NAME", true);
            }
            for (int i = 0; i <= MAXLEVEL2; i++)
            {
                (Page.FindControl("tr" + i.ToString()) as HtmlTableRow).Visible = i <= level + (childCategories.Count > 0 ? 1 : 0) ? true : false;
            }
        }

        /// <summary>
        /// The lazy pattern matches from each '&lt;' to the nearest '&gt;', so every tag is matched
        /// on its own instead of one match spanning several tags. It is compiled once and shared.
        /// </summary>
        static readonly Regex _htmlRegex = new Regex("<.*?>", RegexOptions.Compiled);
        /// <summary>
        /// Removes every tag and keeps the text between them. Example:
        /// "&lt;p&gt;a&lt;b&gt;c&lt;/b&gt;&lt;/p&gt;" becomes "ac".
        /// </summary>
        public static string StripTagsRegexCompiled(string source)
        {
            return _htmlRegex.Replace(source, string.Empty);
        }
        /// <summary>
        /// Saves the main tab. It takes the deepest chosen category, validates it, loads or creates
        /// the content, sets its fields and plain-text body, and then saves both the content and
        /// its index row.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            int selectedCategoryID = 0;
            // Same deepest-first scan as the related pickers, over the main picker's rows.
            for (int n = MAXLEVEL; n >= 0; n--)
            {
                if ((Page.FindControl("trSub" + n.ToString()) as HtmlTableRow).Visible)
                {
                    if ((Page.FindControl("drpCategorySub" + n.ToString()) as DropDownList).SelectedValue != "0")
                    {
                        selectedCategoryID = Convert.ToInt32((Page.FindControl("drpCategorySub" + n.ToString()) as DropDownList).SelectedValue);
                        break;
                    }
                }
            }

            if (ValidateContent(selectedCategoryID))
            {
                // CATEGORYID changes only after validation passes.
                CATEGORYID = selectedCategoryID;

                // A new item gets SORT one past the current maximum and is not shown until it is
                // published on CategoryList; an existing item keeps both.
                var content = CONTENTID > 0 ? DALContent.GET(CONTENTID) : new CONTENT();
                if (CONTENTID <= 0)
                {
                    content.SORT = DALContent.GETMaxSort() + 1;
                    content.ISSHOW = false;
                }
                content.ACTIVE = chkStatus.Checked;
                content.BODY = radDescription.Content;

                // Escaped markup is removed as text before the regex runs, because the regex
                // strips only literal tags. Example: "<p>a&nbsp;b</p>" becomes "ab".
                var purebody = StripTagsRegexCompiled(radDescription.Content.Replace("&nbsp;", "").Replace(" &lt;o:p&gt", "").Replace(";&lt;/o:p&gt;", "").Replace("&lt;o:p&gt;&lt;/o:p&gt;&lt;o:p&gt;", "").Replace("&gt;", "").Replace("lt;", ""));
                string strYaziTipi = "borders=\"0\"";
                // If the marker string appears, only the text after its first occurrence is kept;
                // otherwise purebody is left unchanged.
                int tableBagla = purebody.IndexOf(strYaziTipi);
                if (tableBagla != -1)
                    purebody = purebody.Substring(tableBagla + strYaziTipi.Length);
                content.PUREBODY = purebody; ;
                content.CATEGORYID = CATEGORYID;

                // The index row copies the content fields; its ID is set once the content is saved,
                // so a new content's index row gets the new ID.
                CON_CONTENTINDEX cntIndex = new CON_CONTENTINDEX();
                cntIndex.ACTIVE = content.ACTIVE;
                cntIndex.SORT = content.SORT;
                cntIndex.BODY = content.BODY;
                cntIndex.PUREBODY = content.PUREBODY;
                cntIndex.CATEGORYID = content.CATEGORYID;
                cntIndex.EXTERNALID = content.EXTERNALID;
                cntIndex.ID = content.ID;
                cntIndex.ISSHOW = content.ISSHOW;

                // UPDATE is called for both new and existing content.
                DALContent.UPDATE(content);
                cntIndex.ID = content.ID;
                DALContent.UPDATECONTENTINDEX(cntIndex);

                // CONTENTID is not set from content.ID here, so the page still counts as new after
                // the first save. On a repeat click, ValidateContent runs its insert check instead
                // of the update check.
                if (CONTENTID > 0)
                    MessageAdd(MessageType.OK, "İlgili Maddeler Güncellenmiştir.");
                else
                    MessageAdd(MessageType.OK, "İlgili Maddeler Kaydedilmiştir.");
            }
        }

        /// <summary>
        /// Checks the main form before a save. A category must be chosen and must not have child
        /// categories. No other content may already be in that category, with the current item
        /// excluded when editing. The editor must not be empty. The editor check always runs, so up
        /// to two messages can be added.
        /// </summary>
        private bool ValidateContent(int categoryID)
        {
            bool result = true;

            if (categoryID == 0)
            {
                result = false;
                MessageAdd(MessageType.ERROR, "En az bir tane kategori seçmelisiniz.");
            }
            else
            {
                // A null flag skips both the child check and the duplicate check below.
                bool? hasChildCategory = DALCategory.GetHasChildCategoryList(categoryID).HASCHILDPRODUCT;

                if (hasChildCategory != null)
                {
                    if ((bool)hasChildCategory)
                    {
                        result = false;
                        MessageAdd(MessageType.ERROR, "İçerik Eklenen Kategorinin Alt Kategorisi Olamaz.");
                    }
                    else
                    {
                        // CONTENTID 0 means a new item, so any content in the category blocks it.
                        // When editing, the current item is passed so it is not counted.
                        if (CONTENTID == 0)
                        {
                            if (DALContent.CheckContentForInsert(categoryID) > 0)
                            {
                                result = false;
                                MessageAdd(MessageType.ERROR, "Bu Kategoriye Eklenmiş İçerik Bulunmaktadır");
                            }
                        }
                        else
                        {
                            if (DALContent.CheckContentForUpdate(categoryID, CONTENTID) > 0)
                            {
                                result = false;
                                MessageAdd(MessageType.ERROR, "Bu Kategoriye Eklenmiş İçerik Bulunmaktadır");
                            }
                        }

                    }
                }
            }

            // This runs whatever the category checks found.
            if (string.IsNullOrEmpty(radDescription.Content))
            {
                result = false;
                MessageAdd(MessageType.ERROR, "İçerik alanı alanı boş olamaz");
            }

            return result;
        }
    }
}

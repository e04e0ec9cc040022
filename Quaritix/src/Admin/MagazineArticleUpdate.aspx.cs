/*
 * Creates or edits a magazine article through an admin page. The admin picks the issue, subject
 * and rich-text body, adds authors, and links content items chosen through a cascade of category
 * dropdowns. On first load the page fills the dropdowns. When the query string carries an ID, it
 * also loads the stored article, its content links and its authors into two ViewState lists, AC
 * and WR. The add and delete handlers change only those lists and rebind their repeaters, so
 * nothing reaches the database until save. Saving writes the article with a tag-stripped
 * plain-text copy of the body, then clears and re-creates the content and author links from the
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using Telerik.Web.UI;

namespace Quaritix.Admin
{
    public partial class MagazineArticleUpdate : BasePage
    {
        #region constants

            /// <summary>
            /// Static and compiled, so the pattern is built once and shared by all requests. The
            /// lazy ".*?" matches from each "&lt;" to the nearest following "&gt;", so
            /// "&lt;b&gt;x&lt;/b&gt;" loses both tags instead of one span swallowing the text
            /// between them.
            /// </summary>
            private static readonly System.Text.RegularExpressions.Regex _htmlRegex =
        new System.Text.RegularExpressions.Regex("<.*?>", System.Text.RegularExpressions.RegexOptions.Compiled);

            /// <summary>
            /// Highest level index of the category cascade. The loops run from 0 to MAXLEVEL
            /// inclusive, which gives 11 levels and matches the controls trSub0..trSub10 and
            /// drpCategorySub0..drpCategorySub10. Raising this value without adding matching
            /// controls makes FindControl return null.
            /// </summary>
            private int MAXLEVEL = 10;
        #endregion
        #region Property

            /// <summary>
            /// Kept in ViewState so it survives postbacks. On first read it is seeded with 0, so
            /// the getter never returns a missing value.
            /// </summary>
            public int TABACTIVE
            {
                set
                {
                    ViewState["TABACTIVE"] = value;
                }
                get
                {
                    if (ViewState["TABACTIVE"] == null)
                    {
                        ViewState["TABACTIVE"] = 0;
                    }
                    return Convert.ToInt32(ViewState["TABACTIVE"]);
                }
            }

            /// <summary>
            /// Zero means a new article, and a positive value means the page edits that stored row.
            /// It is set from the query string on first load and overwritten with the value
            /// DALMagazineArticle.Update returns after each save. Later saves from the same page
            /// therefore load and update that row instead of inserting again.
            /// </summary>
            public int MAGAZINEARTICLEID
            {
                set
                {
                    ViewState["MAGAZINEARTICLEID"] = value;
                }
                get
                {
                    if (ViewState["MAGAZINEARTICLEID"] == null)
                    {
                        ViewState["MAGAZINEARTICLEID"] = 0;
                    }
                    return Convert.ToInt32(ViewState["MAGAZINEARTICLEID"]);
                }
            }

            /// <summary>
            /// Working list of linked content items, held in ViewState so additions and deletions
            /// survive postbacks until save. The getter stores an empty list on first access, so
            /// callers can Add without a null check. Items must be serializable for ViewState to
            /// keep them.
            /// </summary>
            List<ArticleContent> AC 
            {
                get
                {
                    if (ViewState["AC"] == null)
                    {
                        ViewState["AC"] = new List<ArticleContent>();
                    }
                    return (ViewState["AC"] as List<ArticleContent>);
                }
                set
                {
                    ViewState["AC"] = value;
                }
            }

            /// <summary>
            /// Working list of the article's authors, kept in ViewState the same way as AC. Only ID
            /// and WRITER are filled on each entry, and these are all the save loop and the
            /// repeater read.
            /// </summary>
            List<VW_MAGAZINEWRITER> WR
            {
                get
                {
                    if (ViewState["WR"] == null)
                    {
                        ViewState["WR"] = new List<VW_MAGAZINEWRITER>();
                    }
                    return (ViewState["WR"] as List<VW_MAGAZINEWRITER>);
                }
                set
                {
                    ViewState["WR"] = value;
                }
            }

        #endregion

            /// <summary>
            /// The flag is set before base.OnPreInit runs, so anything the base class does during
            /// PreInit already sees it set.
            /// </summary>
            protected override void OnPreInit(EventArgs e)
            {
                ISADMINSITE = true;
                base.OnPreInit(e);
            }

            #region Eventlar
                /// <summary>
                /// Initialisation runs only on the first request. On postbacks the dropdowns,
                /// editor and lists come back from ViewState, and re-running this would re-add
                /// items and reload AC and WR on top of the user's edits.
                /// </summary>
                protected void Page_Load(object sender, EventArgs e)
                {
                    if (!Page.IsPostBack)
                    {
                        InitializePage();
                        FillFontNames(radDescription);
                    }
                }
                /// <summary>
                /// Order matters here. ddlTime must be filled before LoadInfo sets its
                /// SelectedValue, and level 0 of the category cascade gets the root categories. A
                /// non-numeric ID in the query string makes Convert.ToInt32 throw.
                /// </summary>
                private void InitializePage()
                {
                    FillDrop();

                    FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);

                    FillWriters();

                    if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
                    {
                        MAGAZINEARTICLEID = Convert.ToInt32(Request.QueryString["ID"]);
                        LoadInfo();
                    }
                }

                /// <summary>
                /// CommandArgument carries a writer ID. First() throws if no entry in WR has that
                /// ID. Only the first matching entry is removed if the same writer appears twice.
                /// The repeater is then rebound so the row disappears.
                /// </summary>
                protected void rptWriters_ItemCommand(object source, RepeaterCommandEventArgs e)
                {
                    switch (e.CommandName)
                    {
                        case "Delete":
                            int writerId = Convert.ToInt32(e.CommandArgument);
                            WR.Remove(WR.Where(p => p.ID == writerId).First());
                            GetWriters();
                            break;

                    }
                }
            #endregion

            #region metodlar

                /// <summary>
                /// Called only from first-load initialisation, so AC and WR are empty here and Add
                /// only appends stored data. If Get returns null, nothing is filled but
                /// MAGAZINEARTICLEID keeps the query-string value.
                /// </summary>
                private void LoadInfo()
                {
                    MAGAZINEARTICLE _article = DALMagazineArticle.Get(MAGAZINEARTICLEID);
                    if (_article != null)
                    {
                        ddlTime.SelectedValue = _article.MAGAZINEID.ToString();
                        txtSubject.Text = _article.SUBJECT;
                        radDescription.Content = _article.DESCRIPTION;
                        ArticleContent _content;
                        PRC_GETCONTENTMAINCATEGORYID_Result _mainCat;

                        foreach (MAGAZINEARTICLECONTENT o in DALMagazineArticleContent.GetByArticle(MAGAZINEARTICLEID))
                        {
                            _content = new ArticleContent();
                            _content.CONTENTID = o.CONTENTID;
                            // ROOT comes from the content's own category. CATEGORYID is the parent
                            // of the content's main category, with 0 when that parent is null.
                            // FillContent sorts the list by CATEGORYID.
                            _content.ROOT = DALCategory.GetRootByCategoryID(DALContent.GET(o.CONTENTID).CATEGORYID);
                            _mainCat = DALCategory.GetMainCategoryIDByContentID(o.CONTENTID);
                            _content.CATEGORYID = _mainCat.ParentId.HasValue ? _mainCat.ParentId.Value : 0;
                            
                            AC.Add(_content);
                        }

                        // Fresh objects are built holding only ID and WRITER, the same shape
                        // btnAddWriter_Click produces, so loaded and newly added writers look
                        // alike in WR.
                        VW_MAGAZINEWRITER w;
                        foreach (VW_MAGAZINEWRITER o in DALMagazineArticleAuthor.GetWritersByMagazineArticleId(MAGAZINEARTICLEID))
                        {
                            w = new VW_MAGAZINEWRITER();
                            w.ID = o.ID;
                            w.WRITER = o.WRITER;
                            WR.Add(w);
                        }

                        // Both repeaters are bound only after the lists are complete, so the page
                        // shows the stored links and authors on first display.
                        FillContent();
                        GetWriters();

                    }
                }

                /// <summary>
                /// The "Seçiniz" placeholder with value "0" is inserted after DataBind, so binding
                /// does not replace it. btnAddWriter_Click treats "0" as no selection.
                /// </summary>
                private void FillWriters()
                {
                    rdWriter1.DataSource = DALMagazineAuthor.getAll();
                    rdWriter1.DataTextField = "WRITER";
                    rdWriter1.DataValueField = "ID";
                    rdWriter1.DataBind();
                    rdWriter1.Items.Insert(0, (new ListItem("Seçiniz", "0")));
                }

                /// <summary>
                /// A writer is accepted only when a real item is chosen, meaning the value is not
                /// the "0" placeholder. The entry goes only into WR; the database link is written
                /// by btnSaveContent_Click.
                /// </summary>
                protected void btnAddWriter_Click(object sender, EventArgs e)
                {
                    if (rdWriter1.SelectedValue != null && rdWriter1.SelectedValue != "0")
                    {
                        VW_MAGAZINEWRITER w = new VW_MAGAZINEWRITER();
                        w.ID = Convert.ToInt32(rdWriter1.SelectedValue);
                        w.WRITER = rdWriter1.SelectedItem.Text;
                        WR.Add(w);

                        GetWriters();
                        MessageAdd(MessageType.Layer, "Yazar eklenmiştir.");
                    }
                    else
                    {
                        MessageAdd(MessageType.Critical, "Lütfen bir yazar seçiniz.");
                    }
                }

                /// <summary>
                /// Each issue is shown as " NO: " + NUMBER + " - " + YEAR + "-" + MONTH, with the
                /// issue ID as value. The "0" placeholder is put at index 0 afterwards, and
                /// Validation rejects it.
                /// </summary>
                private void FillDrop()
                {
                    List<VW_MAGAZINE> ListM = DALMagazine.GetAllMagazineViews();
                    foreach (VW_MAGAZINE x in ListM)
                    {
                        ListItem _item = new ListItem();
                        _item.Text = " NO: " + x.NUMBER + " - " + x.YEAR + "-" +  x.MONTH;
                        _item.Value = x.ID.ToString();
                        ddlTime.Items.Add(_item);
                    }
                    ddlTime.DataBind();
                    ddlTime.Items.Insert(0, (new ListItem("Seçiniz", "0")));
                }
                /// <summary>
                /// Checks run in order and return at the first failure, so the user sees one
                /// message at a time: issue, then subject, then body. An empty subject or body
                /// string counts as missing.
                /// </summary>
                private bool Validation()
                {
                    bool res = true;
                    if (ddlTime.SelectedValue == "0")
                    {
                        MessageAdd(MessageType.Critical, "Lütfen dönem seçiniz!");
                        return res = false;
                    }
                    else if (string.IsNullOrEmpty(txtSubject.Text))
                    {
                        MessageAdd(MessageType.Critical, "Lütfen konu giriniz.!");
                        return res = false;
                    }
                    else if (string.IsNullOrEmpty(radDescription.Content))
                    {
                        MessageAdd(MessageType.Critical, "Lütfen mevzuat giriniz.!");
                        return res = false;
                    }
                    return res;
                }


                #region IcerikEkleme

                /// <summary>
                /// Shared handler for the cascade dropdowns. The dropdown's "Level" attribute gives
                /// its index. Children of the selected category, sorted by SORT, go into the next
                /// level's dropdown. Rows 0..level stay visible, plus the next row when children
                /// exist. For example, a level-2 pick with children shows rows 0..3 and hides
                /// 4..10. Deeper hidden rows keep their old items, but validation and selection
                /// skip rows that are not visible.
                /// </summary>
                protected void drpCategory_SelectedIndexChanged(Object sender, EventArgs e)
                {
                    DropDownList ddl = sender as DropDownList;
                    int currentLevel = Convert.ToInt32(ddl.Attributes["Level"]);
                    List<VW_CATEGORY> childCategories = DALCategory.GetCategoryListByParentId(Convert.ToInt32(ddl.SelectedValue));
                    if (childCategories.Count > 0)
                    {
                        FillDrp(childCategories.OrderBy(o=>o.SORT), Page.FindControl("drpCategorySub" + (currentLevel + 1).ToString()) as DropDownList, "ID", "NAME", true);
                    }

                    for (int i = 0; i <= MAXLEVEL; i++)
                    {
                        (Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = (i <= (currentLevel + (childCategories.Count > 0 ? 1 : 0)));
                    }
                }
                /// <summary>
                /// ValidateContent has already made sure every visible level has a real choice,
                /// that the deepest choice maps to a content item and that this item is not already
                /// in AC. The loop below repeats its deepest-choice scan to get the same category.
                /// </summary>
                protected void btnAddContent_Click(object sender, EventArgs e)
                {
                    if (ValidateContent())
                    {
                        int _catId = 0;
                        // Scans from the deepest level upward and takes the first visible dropdown
                        // with a non-"0" value. That is the most specific category picked, and its
                        // content item is the one that gets linked.
                        for (int j = MAXLEVEL; j >= 0; j--)
                        {
                            if ((Page.FindControl("trSub" + j.ToString()) as HtmlTableRow).Visible)
                            {
                                if ((Page.FindControl("drpCategorySub" + j.ToString()) as DropDownList).SelectedValue != "0")
                                {
                                    _catId = Convert.ToInt32((Page.FindControl("drpCategorySub" + j.ToString()) as DropDownList).SelectedValue);
                                    break;
                                }
                            }
                        }
                        int contentId = DALContent.GetIDByCategoryID(_catId);
                        ArticleContent articleContent = new ArticleContent();
                        articleContent.CONTENTID = contentId;
                        articleContent.ROOT = DALCategory.GetRootByCategoryID(_catId);

                        PRC_GETCONTENTMAINCATEGORYID_Result _mainCat = DALCategory.GetMainCategoryIDByContentID(contentId);
                        articleContent.CATEGORYID = _mainCat.ParentId.HasValue ? _mainCat.ParentId.Value : 0;
                        AC.Add(articleContent);
                        FillContent();

                        // Resets the cascade for the next addition. Level 0 loses its selection,
                        // and rows 1..MAXLEVEL are hidden. Row 0 stays visible because the loop
                        // stops before j reaches 0.
                        drpCategorySub0.SelectedIndex = -1;

                        for (int j = MAXLEVEL; j > 0; j--)
                        {
                            (Page.FindControl("trSub" + j.ToString()) as HtmlTableRow).Visible = false;
                        }
                    }
                }

                /// <summary>
                /// Runs up to four checks: no visible level left on "0", a deepest category found,
                /// a content ID for it, and no duplicate in AC. Each later check is guarded by res,
                /// so only the first failure adds a message. For example, if a visible level is
                /// still "0", res is false, and the later branches still run but add nothing.
                /// </summary>
                private bool ValidateContent()
                {
                    bool res = true;
                    for (int j = 0; j <= MAXLEVEL; j++)
                    {
                        if ((Page.FindControl("trSub" + j.ToString()) as HtmlTableRow).Visible)
                        {
                            if ((Page.FindControl("drpCategorySub" + j.ToString()) as DropDownList).SelectedValue == "0")
                            {
                                res = false;
                                MessageAdd(MessageType.Critical, "İlgili içerik tamamen seçiniz");
                                break;
                            }
                        }
                    }
                    int _catId = 0;
                    for (int j = MAXLEVEL; j >= 0; j--)
                    {
                        if ((Page.FindControl("trSub" + j.ToString()) as HtmlTableRow).Visible)
                        {
                            if ((Page.FindControl("drpCategorySub" + j.ToString()) as DropDownList).SelectedValue != "0")
                            {
                                _catId = Convert.ToInt32((Page.FindControl("drpCategorySub" + j.ToString()) as DropDownList).SelectedValue);
                                break;
                            }
                        }
                    }
                    // _catId stays 0 only when no visible dropdown has a real selection, for
                    // example when level 0 itself is still on the placeholder.
                    if (res && _catId == 0)
                    {
                        res = false;
                        MessageAdd(MessageType.Critical, "içerik bulunamadı");
                    }
                    else
                    {
                        // A content ID of 0 means the category has no content item. The duplicate
                        // test compares against AC, not the database, so it covers items added
                        // earlier in this editing session as well as loaded ones.
                        int contentId = DALContent.GetIDByCategoryID(_catId);
                        if (res && contentId == 0)
                        {
                            res = false;
                            MessageAdd(MessageType.Critical, "içerik bulunamadı");
                        }
                        else if (res && _catId > 0 && AC.Where(p => p.CONTENTID == contentId).Count() > 0)
                        {
                            res = false;
                            MessageAdd(MessageType.Critical, "Bu içerik daha önceden eklenmiştir.");
                        }
                    }
                        
                    
                    
                    return res;
                }

                /// <summary>
                /// Removes each "&lt;...&gt;" span in one pass. Because "." does not match a
                /// newline by default, a tag split across lines is left in place. A null source
                /// makes Regex.Replace throw.
                /// </summary>
                public static string StripTagsRegexCompiled(string source)
                {
                    return _htmlRegex.Replace(source, string.Empty);
                }

                #endregion

                
                /// <summary>
                /// Nothing is written unless Validation passes. An ID above 0 reloads the stored
                /// row so fields not set here keep their values, and 0 starts a new entity.
                /// </summary>
                protected void btnSaveContent_Click(object sender, EventArgs e)
                {
                    if (Validation())
                    {
                        MAGAZINEARTICLE _article = MAGAZINEARTICLEID > 0 ? DALMagazineArticle.Get(MAGAZINEARTICLEID) : new MAGAZINEARTICLE();

                        _article.DESCRIPTION = radDescription.Content;

                        // Entity cleanup runs before the tag strip because the regex only removes
                        // literal <...> tags. Encoded markup such as "&lt;o:p&gt;" has no angle
                        // brackets, so it would otherwise survive into the plain text. For
                        // example, "<p>A&nbsp;B</p>" becomes "AB".
                        string _purebody = StripTagsRegexCompiled(radDescription.Content.Replace("&nbsp;", "").Replace(" &lt;o:p&gt","").Replace(";&lt;/o:p&gt;","").Replace("&lt;o:p&gt;&lt;/o:p&gt;&lt;o:p&gt;","").Replace("&gt;","").Replace("lt;",""));

                        // Keeps only the text after the first occurrence of borders="0". For
                        // example, "x borders=\"0\" y" becomes " y". When the marker is absent,
                        // the text is left unchanged.
                        var myNeedString = "borders=\"0\"";
                        var indexOfNeedString = _purebody.IndexOf(myNeedString);
                        if (indexOfNeedString != -1) _purebody = _purebody.Substring(indexOfNeedString + myNeedString.Length);

                        _article.PUREBODY = _purebody;
                        
                        _article.SUBJECT = txtSubject.Text;

                        _article.MAGAZINEID = Convert.ToInt32(ddlTime.SelectedValue);
                        // SORT is assigned only when creating, as the last SORT in the chosen
                        // issue plus one. Editing an article, even if its issue changes, keeps its
                        // existing SORT.
                        if (MAGAZINEARTICLEID == 0)
                        {
                            _article.SORT = (DALMagazineArticle.LastSortByMagazineId(Convert.ToInt32(ddlTime.SelectedValue)) + 1); 
                        }
                        // The article must be saved first, so a new article has an ID before any
                        // link rows reference it.
                        MAGAZINEARTICLEID = DALMagazineArticle.Update(_article);
                        // The stored content links are deleted one by one and then re-created from
                        // AC. After saving, the database holds exactly what the list shows,
                        // including removals.
                        foreach (MAGAZINEARTICLECONTENT o in DALMagazineArticleContent.GetByArticle(MAGAZINEARTICLEID))
                        {
                            DALMagazineArticleContent.Delete(o.ID);
                        }
                        foreach (ArticleContent o in AC)
                        {
                            DALMagazineArticleContent.Update(new MAGAZINEARTICLECONTENT() { CONTENTID = o.CONTENTID, MAGAZINEARTICLEID = MAGAZINEARTICLEID });
                        }

                        #region Yazarlar

                            // Existing author rows are cleared and then rebuilt from WR, so an
                            // empty WR leaves the article with no stored authors.
                            if (MAGAZINEARTICLEID > 0)
                            {
                                DALMagazineArticleAuthor.DeleteByArticleID(MAGAZINEARTICLEID);
                            }
                        
                            foreach (VW_MAGAZINEWRITER writer in WR)
                        {
                                // The count check skips a writer whose link already exists. If WR
                                // lists the same writer twice, the second pass finds the link just
                                // inserted and does not add another.
                                if (DALMagazineArticleAuthor.GetArticleAuthorLinkCount(MAGAZINEARTICLEID, writer.ID) <= 0)
                                {
                                    DALMagazineArticleAuthor.Update(new MAGAZINEARTICLEAUTHOR()
                                    {
                                        MAGAZINEARTICLEID = MAGAZINEARTICLEID,
                                        MAGAZINEAUTHORID = writer.ID
                                    });
                                }

                        }

                        #endregion yazarlar

                            // Clears the application-wide entry under this key, so the value held
                            // from before this save is no longer kept for later requests.
                            Application["#MagazineResults#"] = null;
                            MessageAdd(BasePage.MessageType.Layer, "Makale kaydedilmiştir.");

                    }
                }

                #region Fonts

                /// <summary>
                /// The parameter has the same name as the page's editor field and hides it inside
                /// this method. Page_Load passes that same editor. Names are appended in the order
                /// listed, and this runs only on first load.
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
                #endregion
                /// <summary>
                /// The sort by CATEGORYID affects only the display. AC itself keeps insertion
                /// order. The repeater's controls are cleared before rebinding so old rows do not
                /// remain.
                /// </summary>
                private void FillContent()
                {
                    rptContent.Controls.Clear();
                    rptContent.DataSource = AC.OrderBy(p => p.CATEGORYID).ToList();
                    rptContent.DataBind();
                }
                /// <summary>
                /// Binds WR in insertion order. Called after every change to the list so the
                /// repeater matches it.
                /// </summary>
                private void GetWriters()
                {
                    rptWriters.Controls.Clear();
                    rptWriters.DataSource = WR;
                    rptWriters.DataBind();
                }
                /// <summary>
                /// CommandArgument carries a content ID. First() throws if AC has no such entry.
                /// The change stays in AC and reaches the database only on save, where links are
                /// rebuilt from the list.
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

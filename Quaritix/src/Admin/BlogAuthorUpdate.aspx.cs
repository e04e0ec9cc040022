/*
 * Admin page for editing a magazine author's name, surname and picture. On the first request it
 * reads ID and tab from the query string into ViewState-backed properties, builds the tab strip
 * and fills the form from the stored author. On save it validates the two text boxes, fetches or
 * creates the author record and, when a file was posted, writes it to disk under a fresh GUID and
 * derives six resized JPEG copies whose size limits come from DALParameter values. The record is
 * then saved and the returned id is kept in ViewState, so later saves on the same page use that
 * id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public class MagazineAuthorUpdate : BasePage
    {
        /// <summary>
        /// Control fields wired by ID to the server controls in the page markup.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.ScriptManager scrptmngr;
        protected System.Web.UI.UpdatePanel up;
        protected Telerik.Web.UI.RadTabStrip rtDetail;
        protected Telerik.Web.UI.RadMultiPage rmDetail;
        protected Telerik.Web.UI.RadPageView pvNewProduct;
        protected System.Web.UI.WebControls.TextBox txtName;
        protected System.Web.UI.WebControls.TextBox txtSurname;
        protected System.Web.UI.WebControls.FileUpload flImg;
        protected System.Web.UI.WebControls.Image img;
        protected System.Web.UI.WebControls.Button btnSave;

        #region GLOBAL
        /// <summary>
        /// Index of the tab to show, kept in ViewState so it survives postbacks; the first read of
        /// a fresh page stores and returns 0.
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
            set { ViewState["TABACTIVE"] = value; }
        }
        /// <summary>
        /// Id of the author being edited, kept in ViewState; 0 means no author yet, which makes
        /// btnSave_Click create a new record and SetRadTabs show only the first tab.
        /// </summary>
        public int AUTHORID
        {
            get
            {
                if (ViewState["AUTHORID"] == null)
                {
                    ViewState["AUTHORID"] = 0;
                }
                return Convert.ToInt32(ViewState["AUTHORID"]);
            }
            set { ViewState["AUTHORID"] = value; }
        }
        #endregion
        protected override void OnPreInit(EventArgs e)
        {
            // Set before calling the base so the flag is already in place when BasePage's
            // OnPreInit runs.
            base.ISADMINSITE = true;
            base.OnPreInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on the first request: Load runs before the click handler, so reloading on
            // postback would overwrite the user's typed name and surname with stored values before
            // btnSave_Click reads them.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }
        #region Page Events
        private void InitializePage()
        {
            //id
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                // A non-numeric ID or tab throws FormatException; the tab parameter is read only
                // when an ID is present, so without an ID TABACTIVE stays 0.
                AUTHORID = Convert.ToInt32(Request.QueryString["ID"]);

                //active
                if (!string.IsNullOrEmpty(Request.QueryString["tab"]))
                {
                    TABACTIVE = Convert.ToInt32(Request.QueryString["tab"]);
                }
            }

            // Tabs must be set up before loading so the selected tab and page view match
            // TABACTIVE.
            SetRadTabs();

            //load
            if (AUTHORID > 0)
            {
                // Only tab 0 loads data; any other tab value leaves the form empty.
                switch (TABACTIVE)
                {
                    #region tab 0
                    case 0:
                        {
                            LoadInfo();
                            break;
                        }
                        #endregion
                }
            }
        }
        private void SetRadTabs()
        {
            // TABACTIVE must be a valid index into rtDetail.Tabs, or the Selected assignment
            // throws. Each tab link repeats the author id, so switching tabs reloads this page for
            // the same author.
            if (AUTHORID > 0)
            {
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    rtDetail.Tabs[i].NavigateUrl = "BlogAuthorUpdate.aspx?ID=" + AUTHORID.ToString() + "&tab=" + i.ToString();
                    rtDetail.Tabs[i].Visible = true;
                }

                rtDetail.Tabs[TABACTIVE].Selected = true;
                rmDetail.SelectedIndex = TABACTIVE;
            }
            else
            {
                // Without an author id only the first tab is visible, and its link carries no ID.
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    rtDetail.Tabs[i].NavigateUrl = "BlogAuthorUpdate.aspx?tab=" + i.ToString();
                    rtDetail.Tabs[i].Visible = false;
                }
                rtDetail.Tabs[0].Visible = true;
            }
        }
        #endregion
        #region load
        private void LoadInfo()
        {
            // If no author is found the text boxes stay empty and the image stays hidden.
            MAGAZINEAUTHOR author = DALMagazineAuthor.Get(AUTHORID);
            if (author != null)
            {
                txtName.Text = author.NAME;
                txtSurname.Text = author.SURNAME;
                
                img.Visible = true;
                // The page displays the "_m" copy written by btnSave_Click, named after PICTUREID.
                img.ImageUrl = "/Images/MagazineAuthor/" + author.PICTUREID + "_m.jpg";
            }
        }
        #endregion
        #region events
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                // Generated on every save but used only when a file is uploaded, as both PICTUREID
                // and the base of every file name.
                Guid guid = Guid.NewGuid();

                MAGAZINEAUTHOR author = AUTHORID > 0 ? DALMagazineAuthor.Get(AUTHORID) : new MAGAZINEAUTHOR();
                author.NAME = txtName.Text;
                author.SURNAME = txtSurname.Text;

                // With no new file, PICTUREID and the image files are left as they were.
                if (flImg.HasFile)
                {
                    img.Visible = true;

                    author.PICTUREID = guid;

                    string path = Server.MapPath("~") + "Images/MagazineAuthor/";

                    var uploadStream = flImg.PostedFile.InputStream;
                    var uploadedImage = System.Drawing.Image.FromStream(uploadStream);

                    // Each pair is a width and height limit for one copy size; a zero value makes
                    // the later decimal division throw DivideByZeroException.
                    decimal xsw = Convert.ToDecimal(DALParameter.Get("ProductImageXSWidth").VALUE);
                    decimal xsh = Convert.ToDecimal(DALParameter.Get("ProductImageXSHeight").VALUE);
                    decimal sw = Convert.ToDecimal(DALParameter.Get("ProductImageSWidth").VALUE);
                    decimal sh = Convert.ToDecimal(DALParameter.Get("ProductImageSHeight").VALUE);
                    decimal mw = Convert.ToDecimal(DALParameter.Get("ProductImageMWidth").VALUE);
                    decimal mh = Convert.ToDecimal(DALParameter.Get("ProductImageMHeight").VALUE);
                    decimal lw = Convert.ToDecimal(DALParameter.Get("ProductImageLWidth").VALUE);
                    decimal lh = Convert.ToDecimal(DALParameter.Get("ProductImageLHeight").VALUE);
                    decimal xlw = Convert.ToDecimal(DALParameter.Get("ProductImageXLWidth").VALUE);
                    decimal xlh = Convert.ToDecimal(DALParameter.Get("ProductImageXLHeight").VALUE);

                    // The upload is saved as GUID.jpg and then read back from disk, so the resized
                    // copies are made from the saved file.
                    flImg.SaveAs(string.Format("{0}{1}", path, guid + ".jpg"));
                    System.IO.StreamReader originalReader = new System.IO.StreamReader(path + guid + ".jpg");
                    System.Drawing.Bitmap original = new System.Drawing.Bitmap(originalReader.BaseStream);
                    System.Drawing.Size size = original.Size;
                    // Figure out the ratio
                    decimal ratioxs = (Convert.ToDecimal(size.Width) / xsw) > (Convert.ToDecimal(size.Height) / xsh) ? (Convert.ToDecimal(size.Width) / xsw) : (Convert.ToDecimal(size.Height) / xsh);
                    decimal ratios = (Convert.ToDecimal(size.Width) / sw) > (Convert.ToDecimal(size.Height) / sh) ? (Convert.ToDecimal(size.Width) / sw) : (Convert.ToDecimal(size.Height) / sh);
                    decimal ratiom = (Convert.ToDecimal(size.Width) / mw) > (Convert.ToDecimal(size.Height) / mh) ? (Convert.ToDecimal(size.Width) / mw) : (Convert.ToDecimal(size.Height) / mh);
                    decimal ratiol = (Convert.ToDecimal(size.Width) / lw) > (Convert.ToDecimal(size.Height) / lh) ? (Convert.ToDecimal(size.Width) / lw) : (Convert.ToDecimal(size.Height) / lh);
                    decimal ratioxl = (Convert.ToDecimal(size.Width) / xlw) > (Convert.ToDecimal(size.Height) / xlh) ? (Convert.ToDecimal(size.Width) / xlw) : (Convert.ToDecimal(size.Height) / xlh);

                    // Clamping the ratios at 1 means images already inside the limits are never
                    // enlarged; 200x100 against 400x300 gives 0.5, clamped to 1, so it stays
                    // 200x100.
                    ratioxs = ratioxs > 1 ? ratioxs : 1;
                    ratios = ratios > 1 ? ratios : 1;
                    ratiom = ratiom > 1 ? ratiom : 1;
                    ratiol = ratiol > 1 ? ratiol : 1;
                    ratioxl = ratioxl > 1 ? ratioxl : 1;


                    // Dividing by the ratio keeps the aspect ratio; 1200x800 / 3 gives 400 by
                    // 266.67, which Convert.ToInt32 rounds to 267.
                    System.Drawing.Size sizexs = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(size.Width) / ratioxs), Convert.ToInt32(Convert.ToDecimal(size.Height) / ratioxs));
                    System.Drawing.Size sizes = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(size.Width) / ratios), Convert.ToInt32(Convert.ToDecimal(size.Height) / ratios));
                    System.Drawing.Size sizem = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(size.Width) / ratiom), Convert.ToInt32(Convert.ToDecimal(size.Height) / ratiom));
                    System.Drawing.Size sizel = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(size.Width) / ratiol), Convert.ToInt32(Convert.ToDecimal(size.Height) / ratiol));
                    System.Drawing.Size sizexl = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(size.Width) / ratioxl), Convert.ToInt32(Convert.ToDecimal(size.Height) / ratioxl));

                    // The "_tumb" copy is always stretched to 50x50 whatever the source's aspect
                    // ratio.
                    System.Drawing.Size tumb = new System.Drawing.Size(50, 50);

                    int maxImageSmallWidth = Convert.ToInt32(DALParameter.Get("ImageSmallMaxWidth").VALUE);
                    int maxImageSmallHeight = Convert.ToInt32(DALParameter.Get("ImageSmallMaxHeight").VALUE);
                    int maxImageMediumWidth = Convert.ToInt32(DALParameter.Get("ImageMediumMaxWidth").VALUE);
                    int maxImageMediumHeight = Convert.ToInt32(DALParameter.Get("ImageMediumMaxHeight").VALUE);
                    int maxImageXSmallWidth = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxWidth").VALUE);
                    int maxImageXSmallHeight = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxHeight").VALUE);

                    // A second cap applies to the "_m", "_s" and "_xs" copies only; "_l" and "_xl"
                    // keep their first-pass size. The ratio is taken before either cap, so both
                    // steps keep the same proportions.
                    double whRatioMedium = Convert.ToDouble(sizem.Width) / Convert.ToDouble(sizem.Height);
                    // Width is capped first; if the new height is still too large, it is capped
                    // next. Example: 400x267 with max 300x150 gives ratio 1.498, width 300 and
                    // height 200, then height 150 and width 225.
                    if (sizem.Width > maxImageMediumWidth)
                    {
                        sizem = new System.Drawing.Size(maxImageMediumWidth, Convert.ToInt32(maxImageMediumWidth / whRatioMedium));
                    }
                    if (sizem.Height > maxImageMediumHeight)
                    {
                        sizem = new System.Drawing.Size(Convert.ToInt32(maxImageMediumHeight * whRatioMedium), maxImageMediumHeight);
                    }

                    double whRatio = Convert.ToDouble(sizes.Width) / Convert.ToDouble(sizes.Height);
                    if (sizes.Width > maxImageSmallWidth)
                    {
                        sizes = new System.Drawing.Size(maxImageSmallWidth, Convert.ToInt32(maxImageSmallWidth / whRatio));
                    }
                    if (sizes.Height > maxImageSmallHeight)
                    {
                        sizes = new System.Drawing.Size(Convert.ToInt32(maxImageSmallHeight * whRatio), maxImageSmallHeight);
                    }

                    double whRatioXsmall = Convert.ToDouble(sizexs.Width) / Convert.ToDouble(sizexs.Height);
                    if (sizexs.Width > maxImageXSmallWidth)
                    {
                        sizexs = new System.Drawing.Size(maxImageXSmallWidth, Convert.ToInt32(maxImageXSmallWidth / whRatioXsmall));
                    }
                    if (sizexs.Height > maxImageXSmallHeight)
                    {
                        sizexs = new System.Drawing.Size(Convert.ToInt32(maxImageXSmallHeight * whRatioXsmall), maxImageXSmallHeight);
                    }


                    // Each copy is resampled from the same original bitmap to its computed size.
                    System.Drawing.Bitmap objBitmap_xs = new System.Drawing.Bitmap(original, sizexs);
                    System.Drawing.Bitmap objBitmap_s = new System.Drawing.Bitmap(original, sizes);
                    System.Drawing.Bitmap objBitmap_m = new System.Drawing.Bitmap(original, sizem);
                    System.Drawing.Bitmap objBitmap_l = new System.Drawing.Bitmap(original, sizel);
                    System.Drawing.Bitmap objBitmap_xl = new System.Drawing.Bitmap(original, sizexl);
                    System.Drawing.Bitmap objBitmap_tumb = new System.Drawing.Bitmap(original, tumb);

                    // Copies share the GUID name with suffixes _xs, _s, _m, _l, _xl and _tumb, all
                    // saved as JPEG in the same folder as the original.
                    objBitmap_xs.Save(path + guid + "_xs.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    objBitmap_s.Save(path + guid + "_s.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    objBitmap_m.Save(path + guid + "_m.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    objBitmap_l.Save(path + guid + "_l.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    objBitmap_xl.Save(path + guid + "_xl.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    objBitmap_tumb.Save(path + guid + "_tumb.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    // The bitmaps and reader are released only after every copy has been saved.
                    objBitmap_xs.Dispose();
                    objBitmap_s.Dispose();
                    objBitmap_m.Dispose();
                    objBitmap_l.Dispose();
                    objBitmap_xl.Dispose();
                    objBitmap_tumb.Dispose();
                    original.Dispose();
                    originalReader.Dispose();

                    // Points the preview at the new "_m" copy, matching the URL LoadInfo builds.
                    img.ImageUrl = "/Images/MagazineAuthor/" + author.PICTUREID + "_m.jpg";    
                }

                // The returned value becomes AUTHORID; if it is above zero, the next save on this
                // page fetches the record with Get instead of creating a new one.
                AUTHORID = DALMagazineAuthor.Update(author);

                MessageAdd(MessageType.success, "Yazar bilgileri kaydedilmiştir.");
            }
        }
        #endregion
        #region method
        /// <summary>
        /// Empties both text boxes; the image and AUTHORID are left unchanged.
        /// </summary>
        private void ControlClear()
        {
            txtName.Text = "";
            txtSurname.Text = "";
        }
        #endregion
        #region Validation
        /// <summary>
        /// Returns false when either box is empty; because of the else-if, only the name message is
        /// added when both are empty. Whitespace-only input passes.
        /// </summary>
        private bool Validation()
        {
            bool result = true;

            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageAdd(MessageType.success, "Lütfen isminizi giriniz.!");
                result = false;
            }
            else if (string.IsNullOrEmpty(txtSurname.Text))
            {
                MessageAdd(MessageType.success, "Lütfen soyisminizi giriniz.!");
                result = false;
            }

            return result;
        }
        #endregion
    }
}

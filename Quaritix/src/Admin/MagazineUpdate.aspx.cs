/*
 * Admin editor for a single magazine record. It reads the ID and tab from the query string, builds
 * the tab links, fills the year and month drop-downs and, for an existing record, loads its values
 * into the form. On save it validates the form, writes the record through DALMagazine.Update and
 * keeps the returned ID in ViewState, so later postbacks edit that same record. When a cover file
 * is posted, it is saved under a new GUID and resized into several JPEG variants whose limits come
 * from DALParameter. The record is then updated a second time with the picture ID.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.IO;

namespace Quaritix.Admin
{
    public partial class MagazineUpdate : BasePage
    {
        #region Properties

        /// <summary>
        /// Index of the selected tab, held in ViewState so it survives postbacks; it is 0 until
        /// set, and 0 is also the only tab that loads the magazine data.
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
        /// ID of the magazine being edited, where 0 means a new record. btnSave_Click overwrites it
        /// with the ID returned by the save, so a second save on the same page loads that record
        /// instead of creating a new MAGAZINE.
        /// </summary>
        public int MAGAZINEID
        {
            get
            {
                if (ViewState["MAGAZINEID"] == null)
                {
                    ViewState["MAGAZINEID"] = 0;
                }
                return Convert.ToInt32(ViewState["MAGAZINEID"]);
            }
            set
            {
                ViewState["MAGAZINEID"] = value;
            }
        }

        #endregion 

        #region Methods
        #endregion

        #region Events

        protected override void OnPreInit(EventArgs e)
        {
            // The flag is set before base.OnPreInit so it is already in place while the base
            // pre-init runs.
            ISADMINSITE = true;
            base.OnPreInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first request fills the drop-downs and the form. FillDrop appends items, so
            // running it again on a postback would add a second set.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        #endregion

        void InitializePage()
        {
            // The tab index is read only when an ID is present; with no ID, TABACTIVE stays 0. A
            // non-numeric ID or tab makes Convert.ToInt32 throw.
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                MAGAZINEID = Convert.ToInt32(Request.QueryString["ID"]);
                if (!string.IsNullOrEmpty(Request.QueryString["tab"]))
                {
                    TABACTIVE = Convert.ToInt32(Request.QueryString["tab"]);
                }
            }

            SetRadTabs();

            if (MAGAZINEID > 0)
            {
                // Only tab 0 fills the drop-downs and loads the record; any other tab leaves these
                // controls empty.
                switch (TABACTIVE)
                {
                    case 0:
                        FillDrop();
                        LoadInfo();                       
                        break;
                    default:
                        break;
                }
            }
            else
            {
                FillDrop();
                chcActive.Checked = true;
            }
        }
        /// <summary>
        /// Points each tab's link back to this page with its index, so switching tabs is a new GET
        /// request that InitializePage handles.
        /// </summary>
        void SetRadTabs()
        {
            if (MAGAZINEID > 0)
            {
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    // Every tab link carries the ID; for example, ID 7 and tab 2 give
                    // MagazineUpdate.aspx?ID=7&tab=2.
                    rtDetail.Tabs[i].NavigateUrl = "MagazineUpdate.aspx?ID=" + MAGAZINEID.ToString() + "&tab=" + i.ToString();
                    rtDetail.Tabs[i].Visible = true;
                }
                // TABACTIVE must be a valid tab index here, because a tab value from the query
                // string past the last tab makes this indexer throw. The multipage is switched to
                // the same index.
                rtDetail.Tabs[TABACTIVE].Selected = true;
                rmDetail.SelectedIndex = TABACTIVE;
                
            }
            else
            {
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    rtDetail.Tabs[i].NavigateUrl = "MagazineUpdate.aspx?tab=" + i.ToString();
                    rtDetail.Tabs[i].Visible = false;
                    
                }
                // Until the record is saved, only the first tab is shown.
                rtDetail.Tabs[0].Visible = true;
                
            }
        }

        /// <summary>
        /// Copies the stored record into the form. The month is restored by index, which relies on
        /// FillDrop placing the placeholder at index 0 and months 01–12 at indices 1–12.
        /// </summary>
        void LoadInfo()
        {
            MAGAZINE magazine = DALMagazine.Get(MAGAZINEID);
            if (magazine != null)
            {
                // These selections work only because FillDrop ran just before this in
                // InitializePage.
                ddlYear.SelectedValue = magazine.YEAR.ToString();
                ddlMonth.SelectedIndex = magazine.MONTH;
                txtNumber.Text = magazine.NUMBER;
                chcActive.Checked = magazine.ACTIVE;
                rdPrice.Value = Convert.ToDouble(magazine.PRICE);

                // The preview shows the medium variant that btnSave_Click writes under the picture
                // GUID with the suffix _m.
                if (magazine.PICTUREID.HasValue)
                {
                    imgMagazine.ImageUrl = "/Images/MagazineImages/" + magazine.PICTUREID + "_m" + ".jpg";
                    imgMagazine.Visible = true;
                }
            }
            else
            {
                chcActive.Checked = true;
            }

            
        }

        /// <summary>
        /// Validates first, then sets the record fields, then optionally handles the picture. The
        /// record is written before the upload so that a new magazine gets its ID; when a file is
        /// present, the record is written again with PICTUREID.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {

            if (Validation())
            {

                // An existing record is loaded and edited; when MAGAZINEID is 0, a new MAGAZINE is
                // filled instead.
                MAGAZINE m = MAGAZINEID > 0 ? DALMagazine.Get(MAGAZINEID) : new MAGAZINE();
                // A GUID is generated on every save but used only when a file was posted; it names
                // the original file and all of its resized copies.
                Guid pictId = Guid.NewGuid();

                m.YEAR = Convert.ToInt32(ddlYear.SelectedValue);
                // Stores the month as its drop-down index, which equals the month number because
                // the placeholder sits at index 0.
                m.MONTH = ddlMonth.SelectedIndex;
                m.NUMBER = txtNumber.Text;
                m.ACTIVE = chcActive.Checked;
                m.PRICE = Convert.ToDecimal(rdPrice.Value);

                // Update returns the record's ID, which is kept in ViewState so later postbacks of
                // this page edit the same record.
                MAGAZINEID = DALMagazine.Update(m);

                // Application entries under these keys are set to null after every save, so
                // anything stored there before the change is dropped.
                Application["#MAGAZINEs#"] = null;
                Application["#DISTINCTMAGAZINEYEARs#"] = null;

                if (flMagazine.HasFile)
                {
                    imgMagazine.Visible = true;

                    m.PICTUREID = pictId;
                    // Files are written to Images/MagazineImages under the application root; the
                    // image URLs built here use the same folder from the site root.
                    string uploadPath = Server.MapPath("~") + "Images/MagazineImages/";

                    Stream uploadStream = flMagazine.PostedFile.InputStream;

                    System.Drawing.Image image = System.Drawing.Image.FromStream(uploadStream);

                    // Width and height limits for the five size variants come from DALParameter.
                    // Each value must parse as a decimal and be non-zero, because the ratios below
                    // divide by them.
                    decimal maxXSWidth = Convert.ToDecimal(DALParameter.Get("ProductImageXSWidth").VALUE);
                    decimal maxXSHeight = Convert.ToDecimal(DALParameter.Get("ProductImageXSHeight").VALUE);

                    decimal maxSWidth = Convert.ToDecimal(DALParameter.Get("ProductImageSWidth").VALUE);
                    decimal maxSHeight = Convert.ToDecimal(DALParameter.Get("ProductImageSHeight").VALUE);

                    decimal maxMWidth = Convert.ToDecimal(DALParameter.Get("ProductImageMWidth").VALUE);
                    decimal maxMHeight = Convert.ToDecimal(DALParameter.Get("ProductImageMHeight").VALUE);

                    decimal maxLWidth = Convert.ToDecimal(DALParameter.Get("ProductImageLWidth").VALUE);
                    decimal maxLHeight = Convert.ToDecimal(DALParameter.Get("ProductImageLHeight").VALUE);

                    decimal maxXLWidth = Convert.ToDecimal(DALParameter.Get("ProductImageXLWidth").VALUE);
                    decimal maxXLHeight = Convert.ToDecimal(DALParameter.Get("ProductImageXLHeight").VALUE);

                    // The original is written as <guid>.jpg and reopened from disk to build the
                    // bitmap that every variant is drawn from.
                    flMagazine.SaveAs(string.Format("{0}{1}", uploadPath, pictId + ".jpg"));

                    System.IO.StreamReader pbContentImageReader = new System.IO.StreamReader(uploadPath + pictId + ".jpg");
                    System.Drawing.Bitmap pbContentImage = new System.Drawing.Bitmap(pbContentImageReader.BaseStream);


                    System.Drawing.Size newPbContentImageSize = pbContentImage.Size;

                    // Each factor is the larger of width/limit and height/limit, so dividing by it
                    // fits the image inside that box with its aspect ratio kept. For example, a
                    // 1200×900 image in a 300×300 box gives ratios of 4 and 3, so f1 = 4 and the
                    // size is 300×225.
                    decimal f1 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxXSWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxXSHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxXSWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxXSHeight));
                    decimal f2 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxSWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxSHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxSWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxSHeight));
                    decimal f3 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxMWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxMHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxMWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxMHeight));
                    decimal f4 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxLWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxLHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxLWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxLHeight));
                    decimal f5 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxXLWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxXLHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxXLWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxXLHeight));
                    // Factors below 1 are raised to 1 so that images already inside a box are
                    // never enlarged; a 200×100 image stays 200×100.
                    f1 = (f1 <= 1) ? 1 : f1;
                    f2 = (f2 <= 1) ? 1 : f2;
                    f3 = (f3 <= 1) ? 1 : f3;
                    f4 = (f4 <= 1) ? 1 : f4;
                    f5 = (f5 <= 1) ? 1 : f5;
                    System.Drawing.Size sizeXS = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f1), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f1));
                    System.Drawing.Size sizeS = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f2), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f2));
                    System.Drawing.Size sizeM = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f3), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f3));
                    System.Drawing.Size sizeL = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f4), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f4));
                    System.Drawing.Size sizeXL = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f5), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f5));
                    // The thumbnail is always stretched to 50×50, whatever its aspect ratio.
                    System.Drawing.Size sizeThumb = new System.Drawing.Size(50, 50);

                    // A second set of limits then caps the S, M and XS sizes; L and XL keep only
                    // the first set of limits.
                    int intImageSmallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageSmallMaxWidth").VALUE);
                    int intImageSmallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageSmallMaxHeight").VALUE);

                    int intImageMediumMaxWidth = Convert.ToInt32(DALParameter.Get("ImageMediumMaxWidth").VALUE);
                    int intImageMediumMaxHeight = Convert.ToInt32(DALParameter.Get("ImageMediumMaxHeight").VALUE);

                    int intImageXSmallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxWidth").VALUE);
                    int intImageXSmallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxHeight").VALUE);

                    //Germek icin oran hesaplanıyor.
                    double aspectM = Convert.ToDouble(sizeM.Width) / Convert.ToDouble(sizeM.Height);
                    // Width is capped first and height follows the kept ratio; then height is
                    // capped, which can shrink the width again. For example, 600×300 with caps of
                    // 400×150 becomes 400×200, then 300×150.
                    if (sizeM.Width > intImageMediumMaxWidth)
                    {
                        sizeM = new System.Drawing.Size(intImageMediumMaxWidth, Convert.ToInt32(intImageMediumMaxWidth / aspectM));
                    }
                    if (sizeM.Height > intImageMediumMaxHeight)
                    {
                        sizeM = new System.Drawing.Size(Convert.ToInt32(intImageMediumMaxHeight * aspectM), intImageMediumMaxHeight);
                    }
                    // The small and extra-small sizes go through the same two-step cap, each using
                    // its own aspect ratio.
                    double aspectS = Convert.ToDouble(sizeS.Width) / Convert.ToDouble(sizeS.Height);
                    if (sizeS.Width > intImageSmallMaxWidth)
                    {
                        sizeS = new System.Drawing.Size(intImageSmallMaxWidth, Convert.ToInt32(intImageSmallMaxWidth / aspectS));
                    }
                    if (sizeS.Height > intImageSmallMaxHeight)
                    {
                        sizeS = new System.Drawing.Size(Convert.ToInt32(intImageSmallMaxHeight * aspectS), intImageSmallMaxHeight);
                    }
                    double aspectXS = Convert.ToDouble(sizeXS.Width) / Convert.ToDouble(sizeXS.Height);
                    if (sizeXS.Width > intImageXSmallMaxWidth)
                    {
                        sizeXS = new System.Drawing.Size(intImageXSmallMaxWidth, Convert.ToInt32(intImageXSmallMaxWidth / aspectXS));
                    }
                    if (sizeXS.Height > intImageXSmallMaxHeight)
                    {
                        sizeXS = new System.Drawing.Size(Convert.ToInt32(intImageXSmallMaxHeight * aspectXS), intImageXSmallMaxHeight);
                    }
                    System.Drawing.Bitmap bitmapXS = new System.Drawing.Bitmap(pbContentImage, sizeXS);
                    System.Drawing.Bitmap bitmapS = new System.Drawing.Bitmap(pbContentImage, sizeS);
                    System.Drawing.Bitmap bitmapM = new System.Drawing.Bitmap(pbContentImage, sizeM);
                    System.Drawing.Bitmap bitmapL = new System.Drawing.Bitmap(pbContentImage, sizeL);
                    System.Drawing.Bitmap bitmapXL = new System.Drawing.Bitmap(pbContentImage, sizeXL);
                    System.Drawing.Bitmap bitmapThumb = new System.Drawing.Bitmap(pbContentImage, sizeThumb);
                    // Variants are saved as <guid>_xs, _s, _m, _l, _xl and _tumb JPEGs beside the
                    // original.
                    bitmapXS.Save(uploadPath + pictId + "_xs" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    bitmapS.Save(uploadPath + pictId + "_s" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    bitmapM.Save(uploadPath + pictId + "_m" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    bitmapL.Save(uploadPath + pictId + "_l" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    bitmapXL.Save(uploadPath + pictId + "_xl" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    bitmapThumb.Save(uploadPath + pictId + "_tumb" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    // The bitmaps, the reader and the stream-based image are disposed only after
                    // every file is written, which releases the reader's handle on the saved
                    // original.
                    bitmapXS.Dispose();
                    bitmapS.Dispose();
                    bitmapM.Dispose();
                    bitmapL.Dispose();
                    bitmapXL.Dispose();
                    bitmapThumb.Dispose();
                    pbContentImage.Dispose();
                    pbContentImageReader.Dispose();
                    image.Dispose();

                    // The preview switches to the new medium variant, and the record is saved
                    // again, now with PICTUREID set.
                    imgMagazine.ImageUrl = "/Images/MagazineImages/" + m.PICTUREID + "_m" + ".jpg";
                    DALMagazine.Update(m);
                }
                MessageAdd(MessageType.Error, "Dergi kaydedilmiştir.");
            }
        }

        

        /// <summary>
        /// Items are appended, so this runs only on the first-request path of InitializePage.
        /// </summary>
        void FillDrop()
        {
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
            // The placeholder at index 0 has the value -1, which Validation rejects; it also
            // shifts the months so each index equals its month number.
            ddlMonth.Items.Insert(0, new ListItem("Ay", "-1"));
            
            // Holds one slot per year from the current year down to 1950 inclusive, hence Year −
            // 1949 entries, newest first.
            string[] years = new string[DateTime.Now.Year - 1949];
            
            int j = 0;
            for (int i = DateTime.Now.Year; i >= 1950; i--)
            {
                years[j] = i.ToString();
                j++;
            }
            DataTable dt = new DataTable("YEAR");
            dt.Columns.Add("TEXT");
            dt.Columns.Add("VALUE");
            for (int i = 0; i < years.Length; i++)
            {
                DataRow dr = dt.NewRow();
                dr[0] = years[i];
                dr[1] = years[i];
                dt.Rows.Add(dr);

            }

            // The text and value columns both hold the year, so SelectedValue parses straight into
            // the YEAR field.
            fillControl.FillControl(ddlYear, dt, "TEXT", "VALUE");


            // The year placeholder is inserted after binding so it lands at the top, with the
            // value -1.
            ddlYear.Items.Insert(0, new ListItem("Yıl", "-1"));
        }


        /// <summary>
        /// Checks year, month and number in that order and stops at the first gap, so each save
        /// attempt adds only one error message.
        /// </summary>
        bool Validation()
        {
            bool val = true;

            if (ddlYear.SelectedValue == "-1")
            {
                MessageAdd(MessageType.Error, "Lütfen yıl seçiniz!");
                val = false;
                return val;
            }
            else if (ddlMonth.SelectedValue == "-1")
            {
                MessageAdd(MessageType.Error, "Lütfen ay seçiniz!");
                val = false;
                return val;
            }
            else if (string.IsNullOrEmpty(txtNumber.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen numara giriniz.!");
                val = false;
                return val;
            }
            return val;
        }
    }
}

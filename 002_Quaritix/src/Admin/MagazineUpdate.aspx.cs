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
            ISADMINSITE = true;
            base.OnPreInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        #endregion

        void InitializePage()
        {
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
        void SetRadTabs()
        {
            if (MAGAZINEID > 0)
            {
                for (int i = 0; i < rtDetail.Tabs.Count; i++)
                {
                    rtDetail.Tabs[i].NavigateUrl = "MagazineUpdate.aspx?ID=" + MAGAZINEID.ToString() + "&tab=" + i.ToString();
                    rtDetail.Tabs[i].Visible = true;
                }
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
                rtDetail.Tabs[0].Visible = true;
                
            }
        }

        void LoadInfo()
        {
            MAGAZINE magazine = DALMagazine.Get(MAGAZINEID);
            if (magazine != null)
            {
                ddlYear.SelectedValue = magazine.YEAR.ToString();
                ddlMonth.SelectedIndex = magazine.MONTH;
                txtNumber.Text = magazine.NUMBER;
                chcActive.Checked = magazine.ACTIVE;
                rdPrice.Value = Convert.ToDouble(magazine.PRICE);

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

        protected void btnSave_Click(object sender, EventArgs e)
        {

            if (Validation())
            {

                MAGAZINE m = MAGAZINEID > 0 ? DALMagazine.Get(MAGAZINEID) : new MAGAZINE();
                Guid pictId = Guid.NewGuid();

                m.YEAR = Convert.ToInt32(ddlYear.SelectedValue);
                m.MONTH = ddlMonth.SelectedIndex;
                m.NUMBER = txtNumber.Text;
                m.ACTIVE = chcActive.Checked;
                m.PRICE = Convert.ToDecimal(rdPrice.Value);

                MAGAZINEID = DALMagazine.Update(m);

                Application["#MAGAZINEs#"] = null;
                Application["#DISTINCTMAGAZINEYEARs#"] = null;

                if (flMagazine.HasFile)
                {
                    imgMagazine.Visible = true;

                    m.PICTUREID = pictId;
                    string uploadPath = Server.MapPath("~") + "Images/MagazineImages/";

                    Stream super_big_image = flMagazine.PostedFile.InputStream;
                    Byte[] imageBytes = new Byte[flMagazine.PostedFile.InputStream.Length];

                    System.Drawing.Image image = System.Drawing.Image.FromStream(super_big_image);

                    decimal maxSXSWidth = Convert.ToDecimal(DALParameter.Get("ProductImageXSWidth").VALUE);
                    decimal maxSXSHeight = Convert.ToDecimal(DALParameter.Get("ProductImageXSHeight").VALUE);

                    decimal maxSWidth = Convert.ToDecimal(DALParameter.Get("ProductImageSWidth").VALUE);
                    decimal maxSHeight = Convert.ToDecimal(DALParameter.Get("ProductImageSHeight").VALUE);

                    decimal maxMWidth = Convert.ToDecimal(DALParameter.Get("ProductImageMWidth").VALUE);
                    decimal maxMHeight = Convert.ToDecimal(DALParameter.Get("ProductImageMHeight").VALUE);

                    decimal maxLWidth = Convert.ToDecimal(DALParameter.Get("ProductImageLWidth").VALUE);
                    decimal maxLHeight = Convert.ToDecimal(DALParameter.Get("ProductImageLHeight").VALUE);

                    decimal maxXLWidth = Convert.ToDecimal(DALParameter.Get("ProductImageXLWidth").VALUE);
                    decimal maxXLHeight = Convert.ToDecimal(DALParameter.Get("ProductImageXLHeight").VALUE);

                    flMagazine.SaveAs(string.Format("{0}{1}", uploadPath, pictId + ".jpg"));

                    System.IO.StreamReader pbContentImageReader = new System.IO.StreamReader(uploadPath + pictId + ".jpg");
                    System.Drawing.Bitmap pbContentImage = new System.Drawing.Bitmap(pbContentImageReader.BaseStream);


                    System.Drawing.Size newPbContentImageSize = pbContentImage.Size;

                    decimal f1 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxSXSWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxSXSHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxSXSWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxSXSHeight));
                    decimal f2 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxSWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxSHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxSWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxSHeight));
                    decimal f3 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxMWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxMHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxMWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxMHeight));
                    decimal f4 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxLWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxLHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxLWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxLHeight));
                    decimal f5 = (((Convert.ToDecimal(newPbContentImageSize.Width) / maxXLWidth) > (Convert.ToDecimal(newPbContentImageSize.Height) / maxXLHeight)) ? (Convert.ToDecimal(newPbContentImageSize.Width) / maxXLWidth) : (Convert.ToDecimal(newPbContentImageSize.Height) / maxXLHeight));
                    f1 = (f1 <= 1) ? 1 : f1;
                    f2 = (f2 <= 1) ? 1 : f2;
                    f3 = (f3 <= 1) ? 1 : f3;
                    f4 = (f4 <= 1) ? 1 : f4;
                    f5 = (f5 <= 1) ? 1 : f5;
                    System.Drawing.Size newXSImageSize = new System.Drawing.Size(Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Width) / f1)), Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Height) / f1)));
                    System.Drawing.Size newSImageSize = new System.Drawing.Size(Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Width) / f2)), Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Height) / f2)));
                    System.Drawing.Size newMImageSize = new System.Drawing.Size(Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Width) / f3)), Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Height) / f3)));
                    System.Drawing.Size newLImageSize = new System.Drawing.Size(Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Width) / f4)), Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Height) / f4)));
                    System.Drawing.Size newXLImageSize = new System.Drawing.Size(Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Width) / f5)), Convert.ToInt32(Math.Floor(Convert.ToDecimal(newPbContentImageSize.Height) / f5)));
                    System.Drawing.Size imageTumb = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f1), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f1));
                    System.Drawing.Size imageXSmall = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f2), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f2));
                    System.Drawing.Size imageSmall = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f3), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f3));
                    System.Drawing.Size imageMedium = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f4), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f4));
                    System.Drawing.Size imageLarge = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Width) / f5), Convert.ToInt32(Convert.ToDecimal(newPbContentImageSize.Height) / f5));
                    System.Drawing.Size thumbImage = new System.Drawing.Size(50, 50);

                    int intImageSmallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageSmallMaxWidth").VALUE);
                    int intImageSmallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageSmallMaxHeight").VALUE);

                    int intImageMediumMaxWidth = Convert.ToInt32(DALParameter.Get("ImageMediumMaxWidth").VALUE);
                    int intImageMediumMaxHeight = Convert.ToInt32(DALParameter.Get("ImageMediumMaxHeight").VALUE);

                    int intImageXSmallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxWidth").VALUE);
                    int intImageXSmallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxHeight").VALUE);

                    //Germek icin oran hesaplanıyor.
                    double imageSmallProportion = Convert.ToDouble(imageSmall.Width) / Convert.ToDouble(imageSmall.Height);
                    if (imageSmall.Width > intImageMediumMaxWidth)
                    {
                        imageSmall = new System.Drawing.Size(intImageMediumMaxWidth, Convert.ToInt32(intImageMediumMaxWidth / imageSmallProportion));
                    }
                    if (imageSmall.Height > intImageMediumMaxHeight)
                    {
                        imageSmall = new System.Drawing.Size(Convert.ToInt32(intImageMediumMaxHeight * imageSmallProportion), intImageMediumMaxHeight);
                    }
                    double imageXSmallProportion = Convert.ToDouble(imageXSmall.Width) / Convert.ToDouble(imageXSmall.Height);
                    if (imageXSmall.Width > intImageSmallMaxWidth)
                    {
                        imageXSmall = new System.Drawing.Size(intImageSmallMaxWidth, Convert.ToInt32(intImageSmallMaxWidth / imageXSmallProportion));
                    }
                    if (imageXSmall.Height > intImageSmallMaxHeight)
                    {
                        imageXSmall = new System.Drawing.Size(Convert.ToInt32(intImageSmallMaxHeight * imageXSmallProportion), intImageSmallMaxHeight);
                    }
                    double imageTumbProportion = Convert.ToDouble(imageTumb.Width) / Convert.ToDouble(imageTumb.Height);
                    if (imageTumb.Width > intImageXSmallMaxWidth)
                    {
                        imageTumb = new System.Drawing.Size(intImageXSmallMaxWidth, Convert.ToInt32(intImageXSmallMaxWidth / imageTumbProportion));
                    }
                    if (imageTumb.Height > intImageXSmallMaxHeight)
                    {
                        imageTumb = new System.Drawing.Size(Convert.ToInt32(intImageXSmallMaxHeight * imageTumbProportion), intImageXSmallMaxHeight);
                    }
                    System.Drawing.Bitmap oThumbNail = new System.Drawing.Bitmap((System.Drawing.Image)pbContentImage, imageTumb);
                    System.Drawing.Bitmap oThumbNail2 = new System.Drawing.Bitmap((System.Drawing.Image)pbContentImage, imageXSmall);
                    System.Drawing.Bitmap oThumbNail3 = new System.Drawing.Bitmap((System.Drawing.Image)pbContentImage, imageSmall);
                    System.Drawing.Bitmap oThumbNail4 = new System.Drawing.Bitmap((System.Drawing.Image)pbContentImage, imageMedium);
                    System.Drawing.Bitmap oThumbNail5 = new System.Drawing.Bitmap((System.Drawing.Image)pbContentImage, imageLarge);
                    System.Drawing.Bitmap oThumbNail6 = new System.Drawing.Bitmap((System.Drawing.Image)pbContentImage, thumbImage);
                    oThumbNail.Save(uploadPath + pictId + "_xs" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    oThumbNail2.Save(uploadPath + pictId + "_s" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    oThumbNail3.Save(uploadPath + pictId + "_m" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    oThumbNail4.Save(uploadPath + pictId + "_l" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    oThumbNail5.Save(uploadPath + pictId + "_xl" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    oThumbNail6.Save(uploadPath + pictId + "_tumb" + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                    oThumbNail.Dispose();
                    oThumbNail2.Dispose();
                    oThumbNail3.Dispose();
                    oThumbNail4.Dispose();
                    oThumbNail5.Dispose();
                    oThumbNail6.Dispose();
                    pbContentImage.Dispose();
                    pbContentImageReader.Dispose();
                    image.Dispose();

                    imgMagazine.ImageUrl = "/Images/MagazineImages/" + m.PICTUREID + "_m" + ".jpg";
                    DALMagazine.Update(m);
                }
                MessageAdd(MessageType.Error, "Dergi kaydedilmiştir.");
            }
        }

        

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
            ddlMonth.Items.Insert(0, new ListItem("Ay", "-1"));
            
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

            fillControl.FillControl(ddlYear, dt, "TEXT", "VALUE");


            ddlYear.Items.Insert(0, new ListItem("Yıl", "-1"));
        }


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

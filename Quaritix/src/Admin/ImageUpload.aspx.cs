/*
 * Uploads a member's picture and writes it in several sizes. The save button first checks that a
 * file was chosen. SaveImages then takes the member id from the query string, keeping it in view
 * state, and marks the member's picture as not approved under a new GUID. It saves the upload as
 * {guid}.jpg under Images/MemberImages and writes five scaled copies plus a 50x50 thumbnail beside
 * it. Target sizes are read from the parameter table. Each copy keeps the aspect ratio and is
 * never enlarged, and the M, S and XS copies are further capped by a second set of maximum
 * dimensions.
 */
#region KULLANILAN KÜTÜPHANELER

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Quaritix.DataLayer;
using System.Drawing;
using System.Drawing.Imaging;

#endregion KULLANILAN KÜTÜPHANELER

namespace Quaritix.Admin
{
    public partial class ImageUpload : BasePage
    {
        /// <summary>
        /// Page Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        /// <summary>
        /// Member id kept in view state so it survives postbacks; it reads as 0 until set, and the
        /// first read stores that 0.
        /// </summary>
        public int MEMBERID
        {
            set { ViewState["MEMBERID"] = value; }
            get
            {
                if (ViewState["MEMBERID"] == null)
                {
                    ViewState["MEMBERID"] = 0;
                }
                return Convert.ToInt32(ViewState["MEMBERID"]);
            }
        }
        protected void btnimgSave_Click(object sender, EventArgs e)
        {
            // Validation queues a warning and returns false when no file was posted, so nothing is
            // saved or updated.
            if (Validation())
            {
                SaveImages();
            }
        }

        private void SaveImages()
        {
            // A non-empty MEMBERID query value replaces the stored id on every save;
            // Convert.ToInt32 throws a FormatException if it is not numeric.
            if (!string.IsNullOrEmpty(Request.QueryString["MEMBERID"]))
            {
                MEMBERID = Convert.ToInt32(Request.QueryString["MEMBERID"]);
            }
            // With no positive id the method ends silently, with no message.
            if (MEMBERID > 0)
            {
                MEMBER member = DALMember.Get(MEMBERID);
                if (imgUpload.HasFile)
                {
                    #region Parametre Değerlerini Al
                    // One GUID names every file written below and is stored on the member as
                    // PICTUREID, so the files can be found from the member record.
                    System.Guid guid = Guid.NewGuid();

                    // The member record is updated before any file is written, with the picture
                    // marked unapproved and pointing at the new GUID.
                    member.ISPICTUREAPPROVED = false;
                    member.PICTUREID = guid;
                    DALMember.Update(member);
                    string path = Server.MapPath("~") + "Images/MemberImages/";

                    System.IO.Stream inputstream = imgUpload.PostedFile.InputStream;
                    System.Drawing.Image img = System.Drawing.Image.FromStream(inputstream);

                    // Five bounding boxes (XS, S, M, L, XL) read as decimals so the ratio
                    // arithmetic below avoids integer division.
                    decimal extrasmallwidth = Convert.ToDecimal(DALParameter.Get("ProductImageXSWidth").VALUE);
                    decimal extrasmallheight = Convert.ToDecimal(DALParameter.Get("ProductImageXSHeight").VALUE);
                    decimal smallwidth = Convert.ToDecimal(DALParameter.Get("ProductImageSWidth").VALUE);
                    decimal smallheight = Convert.ToDecimal(DALParameter.Get("ProductImageSHeight").VALUE);
                    decimal middlewidth = Convert.ToDecimal(DALParameter.Get("ProductImageMWidth").VALUE);
                    decimal middleheight = Convert.ToDecimal(DALParameter.Get("ProductImageMHeight").VALUE);
                    decimal largewidth = Convert.ToDecimal(DALParameter.Get("ProductImageLWidth").VALUE);
                    decimal largeheight = Convert.ToDecimal(DALParameter.Get("ProductImageLHeight").VALUE);
                    decimal extralargewidth = Convert.ToDecimal(DALParameter.Get("ProductImageXLWidth").VALUE);
                    decimal extralargeheight = Convert.ToDecimal(DALParameter.Get("ProductImageXLHeight").VALUE);

                    #endregion Parametre Değerlerini Al


                    // The uploaded bytes are saved unchanged under the .jpg name, whatever format
                    // was uploaded.
                    imgUpload.SaveAs(string.Format("{0}{1}", path, guid + ".jpg"));

                    // The saved file is reopened and decoded into the Bitmap that serves as the
                    // source for every resized copy.
                    System.IO.StreamReader imageReader = new System.IO.StreamReader(path + guid + ".jpg");
                    System.Drawing.Bitmap image = new System.Drawing.Bitmap(imageReader.BaseStream);
                    Size BaseSize = image.Size;

                    #region DıvRatio Calculations

                    // Each ratio is the larger of width/boxWidth and height/boxHeight, so dividing
                    // both sides by it fits the image inside the box with its aspect ratio kept.
                    // For example, 1200x800 into a 300x300 box gives 4 against 2.67, so the ratio
                    // is 4 and the result is 300x200.
                    decimal ratioXS = (Convert.ToDecimal(BaseSize.Width) / extrasmallwidth) > (Convert.ToDecimal(BaseSize.Height) / extrasmallheight) ? Convert.ToDecimal(BaseSize.Width) / extrasmallwidth : (Convert.ToDecimal(BaseSize.Height) / extrasmallheight);
                    decimal ratioS = (Convert.ToDecimal(BaseSize.Width) / smallwidth) > (Convert.ToDecimal(BaseSize.Height) / smallheight) ? Convert.ToDecimal(BaseSize.Width) / smallwidth : (Convert.ToDecimal(BaseSize.Height) / smallheight);
                    decimal ratioM = (Convert.ToDecimal(BaseSize.Width) / middlewidth) > (Convert.ToDecimal(BaseSize.Height) / middleheight) ? Convert.ToDecimal(BaseSize.Width) / middlewidth : (Convert.ToDecimal(BaseSize.Height) / middleheight);
                    decimal ratioL = (Convert.ToDecimal(BaseSize.Width) / largewidth) > (Convert.ToDecimal(BaseSize.Height) / largeheight) ? Convert.ToDecimal(BaseSize.Width) / largewidth : (Convert.ToDecimal(BaseSize.Height) / largeheight);
                    decimal ratioXL = (Convert.ToDecimal(BaseSize.Width) / extralargewidth) > (Convert.ToDecimal(BaseSize.Height) / extralargeheight) ? Convert.ToDecimal(BaseSize.Width) / extralargewidth : (Convert.ToDecimal(BaseSize.Height) / extralargeheight);
                    // Ratios below 1 are raised to 1 so small images are not enlarged; for
                    // example, 200x100 in a 300x300 box gives 0.67, which becomes 1, and the image
                    // stays 200x100.
                    ratioXS = ratioXS > 1 ? ratioXS : 1;
                    ratioS = ratioS > 1 ? ratioS : 1;
                    ratioM = ratioM > 1 ? ratioM : 1;
                    ratioL = ratioL > 1 ? ratioL : 1;
                    ratioXL = ratioXL > 1 ? ratioXL : 1;
                    #endregion DıvRatio Calculations

                    #region New Image Sizes

                    // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves
                    // going to the even number.
                    System.Drawing.Size NewSizeXSCrop = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(BaseSize.Width) / ratioXS), Convert.ToInt32(Convert.ToDecimal(BaseSize.Height) / ratioXS));
                    System.Drawing.Size NewSizeSCrop = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(BaseSize.Width) / ratioS), Convert.ToInt32(Convert.ToDecimal(BaseSize.Height) / ratioS));
                    System.Drawing.Size NewSizeMCrop = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(BaseSize.Width) / ratioM), Convert.ToInt32(Convert.ToDecimal(BaseSize.Height) / ratioM));
                    System.Drawing.Size NewSizeLCrop = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(BaseSize.Width) / ratioL), Convert.ToInt32(Convert.ToDecimal(BaseSize.Height) / ratioL));
                    System.Drawing.Size NewSizeXLCrop = new System.Drawing.Size(Convert.ToInt32(Convert.ToDecimal(BaseSize.Width) / ratioXL), Convert.ToInt32(Convert.ToDecimal(BaseSize.Height) / ratioXL));
                    // The thumbnail is always exactly 50x50, whatever the source's aspect ratio.
                    System.Drawing.Size NewSizetumb = new System.Drawing.Size(50, 50);

                    // A second set of limits, applied below only to M, S and XS; L and XL are
                    // bounded only by their boxes.
                    int imageSmallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageSmallMaxWidth").VALUE);
                    int imageSmallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageSmallMaxHeight").VALUE);
                    int imageMediumMaxWidth = Convert.ToInt32(DALParameter.Get("ImageMediumMaxWidth").VALUE);
                    int imageMediumMaxHeight = Convert.ToInt32(DALParameter.Get("ImageMediumMaxHeight").VALUE);
                    int imageXSmallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxWidth").VALUE);
                    int imageXSmallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxHeight").VALUE);
                    double oranM, oranS, oranXS;

                    // Width over height for the fitted size. The width cap is applied first, then
                    // the height cap, so the result fits both. For example, 800x600 (ratio 1.33)
                    // with a 500 maximum width becomes 500x375, and a 300 maximum height then
                    // makes it 400x300.
                    oranM = Convert.ToDouble(NewSizeMCrop.Width) / Convert.ToDouble(NewSizeMCrop.Height);

                    if (NewSizeMCrop.Width > imageMediumMaxWidth)
                        NewSizeMCrop = new System.Drawing.Size(imageMediumMaxWidth, Convert.ToInt32(imageMediumMaxWidth / oranM));
                    if (NewSizeMCrop.Height > imageMediumMaxHeight)
                        NewSizeMCrop = new System.Drawing.Size(Convert.ToInt32(imageMediumMaxHeight * oranM), imageMediumMaxHeight);

                    oranS = Convert.ToDouble(NewSizeSCrop.Width) / Convert.ToDouble(NewSizeSCrop.Height);

                    if (NewSizeSCrop.Width > imageSmallMaxWidth)
                        NewSizeSCrop = new System.Drawing.Size(imageSmallMaxWidth, Convert.ToInt32(imageSmallMaxWidth / oranS));
                    if (NewSizeSCrop.Height > imageSmallMaxHeight)
                        NewSizeSCrop = new System.Drawing.Size(Convert.ToInt32(imageSmallMaxHeight * oranS), imageSmallMaxHeight);

                    oranXS = Convert.ToDouble(NewSizeXSCrop.Width) / Convert.ToDouble(NewSizeXSCrop.Height);

                    if (NewSizeXSCrop.Width > imageXSmallMaxWidth)
                        NewSizeXSCrop = new System.Drawing.Size(imageXSmallMaxWidth, Convert.ToInt32(imageXSmallMaxWidth / oranXS));
                    if (NewSizeXSCrop.Height > imageXSmallMaxHeight)
                        NewSizeXSCrop = new System.Drawing.Size(Convert.ToInt32(imageXSmallMaxHeight * oranXS), imageXSmallMaxHeight);

                    // Each Bitmap constructor scales the whole source image to the given size.
                    Bitmap XSnewImage = new Bitmap(image, NewSizeXSCrop);
                    Bitmap SnewImage = new Bitmap(image, NewSizeSCrop);
                    Bitmap MnewImage = new Bitmap(image, NewSizeMCrop);
                    Bitmap LnewImage = new Bitmap(image, NewSizeLCrop);
                    Bitmap XLnewImage = new Bitmap(image, NewSizeXLCrop);
                    Bitmap tumbnewImage = new Bitmap(image, NewSizetumb);

                    // All copies are JPEG files named with the GUID and a size suffix: _xs, _s,
                    // _m, _l, _xl and _tumb.
                    XSnewImage.Save(string.Format("{0}{1}", path, guid + "_xs.jpg"), ImageFormat.Jpeg);
                    SnewImage.Save(string.Format("{0}{1}", path, guid + "_s.jpg"), ImageFormat.Jpeg);
                    MnewImage.Save(string.Format("{0}{1}", path, guid + "_m.jpg"), ImageFormat.Jpeg);
                    LnewImage.Save(string.Format("{0}{1}", path, guid + "_l.jpg"), ImageFormat.Jpeg);
                    XLnewImage.Save(string.Format("{0}{1}", path, guid + "_xl.jpg"), ImageFormat.Jpeg);
                    tumbnewImage.Save(string.Format("{0}{1}", path, guid + "_tumb.jpg"), ImageFormat.Jpeg);

                    // Disposing releases the GDI+ bitmaps and the reader that holds {guid}.jpg
                    // open.
                    XSnewImage.Dispose();
                    SnewImage.Dispose();
                    MnewImage.Dispose();
                    LnewImage.Dispose();
                    XLnewImage.Dispose();
                    tumbnewImage.Dispose();
                    image.Dispose();
                    imageReader.Dispose();

                    // Queues a success message, then the client-side PopupClosed() call.
                    MessageAdd(BasePage.MessageType.Succeed, "Ürün resmi eklenmiştir.");
                    ScriptManager.RegisterStartupScript(Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);

                    #endregion New Image Sizes
                }
            }
        }

        /// <summary>
        /// Returns true only when a file was posted; otherwise it queues a "please select an image"
        /// warning.
        /// </summary>
        private bool Validation()
        {
            bool IsValid = true;
            if (!imgUpload.HasFile)
            {
                IsValid = false;
                MessageAdd(BasePage.MessageType.Warning, "Lütfen resim seçiniz.");
            }
            return IsValid;
        }
    }
}

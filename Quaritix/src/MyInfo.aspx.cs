/*
 * Lets a signed-in member view and edit their profile and upload a picture. On first load
 * LoadControl fills the day, month, year, city and district lists, then LoadMember copies the
 * stored member into those controls and locks them for demo members. btnUpdate_Click runs
 * Validation, which stops at the first failed check with one error message, then copies the
 * controls back onto a freshly loaded member and saves it. SaveImage_Click stores the upload under
 * a new Guid and writes several resized JPEG copies keyed by that Guid, then shows the _m copy.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using Quaritix.DataLayer;
using System.IO;
using System.Drawing;

namespace Quaritix
{
    public partial class MyInfo : BasePage
    {
        /// <summary>
        /// Sets ISSECURITYSITE before base.OnInit runs, so BasePage's own init already sees the
        /// flag.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        /// <summary>
        /// Full name kept in ViewState under the key "MarkName" so it survives postbacks;
        /// LoadMember sets it, and a read before any set calls ToString on null and throws.
        /// </summary>
        public string MemberName
        {
            get { return this.ViewState["MarkName"].ToString(); }
            set { this.ViewState["MarkName"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {

            // Controls are filled only on the first request; on postbacks their items and values
            // come back from ViewState, so refilling here would discard the user's edits.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }
        private void InitializePage()
        {
            // LoadMember reads MEMBER.ID, so both steps are skipped without a signed-in member;
            // LoadControl must run first because LoadMember selects values inside the lists it
            // builds.
            if (MEMBER != null && MEMBER.ID > 0)
            {
                ProfileMenu1.Visible = true;
                LoadControl();
                LoadMember();
            }

        }
        private void LoadControl()
        {
            // Day and month items are zero-padded text, "01" to "31" and "01" to "12", used as
            // both text and value; btnUpdate_Click joins these values into the "dd.MM.yyyy"
            // string.
            for (int i = 1; i <= 31; i++)
            {
                if (i < 10)
                {
                    ddlDay.Items.Add("0" + i.ToString());
                }
                else
                {
                    ddlDay.Items.Add(i.ToString());
                }

            }
            // The placeholder sits at index 0 with value -1, which Validation rejects and which
            // makes each day's list index equal its number, as FillBirthDate relies on.
            ddlDay.Items.Insert(0, new ListItem("Gün", "-1"));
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

            // With current year Y the loop below runs from Y-9 down to 1910, which is Y-1918
            // values, exactly the array length; the newest selectable year is nine years back and
            // years run newest first.
            string[] strYear = new string[DateTime.Now.Year - 1918];
            int index = 0;
            for (int i = DateTime.Now.Year - 9; i >= 1910; i--)
            {
                strYear[index] = i.ToString();
                index++;
            }
            // Years go into a two-column table so the same FillControl helper can bind text and
            // value from named columns.
            DataTable table = new DataTable("YEAR");
            table.Columns.Add("TEXT");
            table.Columns.Add("VALUE");
            for (int i = 0; i < strYear.Length; i++)
            {
                DataRow row = table.NewRow();
                row[0] = strYear[i];
                row[1] = strYear[i];
                table.Rows.Add(row);
            }
            fillControl.FillControl(ddlYear, table, "TEXT", "VALUE");
            ddlYear.Items.Insert(0, new ListItem("Yıl", "-1"));

            // Only cities are loaded here; districts depend on the chosen city and are filled by
            // ddlCity_SelectedIndexChanged, so the district list starts with just the -1
            // placeholder.
            List<CITY> lstCity = DALCity.GetAllList();
            fillControl.FillControl(ddlCity, lstCity, "NAME", "ID");
            ddlCityDistrict.Items.Insert(0, new ListItem("Seçiniz", "-1"));
        }
        private void LoadMember()
        {
            // The member is reloaded by ID rather than read from MEMBER, so the form shows the
            // stored record.
            MEMBER mbr = DALMember.Get(MEMBER.ID);
            if (mbr != null)
            {
                #region Demo
                // For a demo member every editable input and both buttons are disabled; when
                // ISDEMO is null nothing here runs and the controls keep their markup settings.
                if (mbr.ISDEMO != null)
                {
                    txtMail.Enabled = !mbr.ISDEMO.Value;
                    txtLoginName.Enabled = !mbr.ISDEMO.Value;
                    txtCompanyname.Enabled =!mbr.ISDEMO.Value;
                    txtName.Enabled = !mbr.ISDEMO.Value;
                    txtSurname.Enabled = !mbr.ISDEMO.Value;
                    radMobilefirst.Enabled = !mbr.ISDEMO.Value;
                    radMobilePre.Enabled = !mbr.ISDEMO.Value;
                    radTelephone.Enabled = !mbr.ISDEMO.Value;
                    radTelephonePre.Enabled = !mbr.ISDEMO.Value;
                    ddlCity.Enabled = !mbr.ISDEMO.Value;
                    ddlDay.Enabled = !mbr.ISDEMO.Value;
                    ddlMonth.Enabled = !mbr.ISDEMO.Value;
                    ddlYear.Enabled = !mbr.ISDEMO.Value;
                    ddlCityDistrict.Enabled = !mbr.ISDEMO.Value;
                    rblGender.Enabled = !mbr.ISDEMO.Value;
                    chcShowFriend.Enabled = !mbr.ISDEMO.Value;
                    btnUpdate.Enabled = !mbr.ISDEMO.Value;
                    imgMember.Enabled = !mbr.ISDEMO.Value;
                    SaveImage.Enabled = !mbr.ISDEMO.Value;
                }
                #endregion 

                MemberName = mbr.NAME + " " + mbr.SURNAME;
                txtMail.Text = mbr.EMAIL;
                txtLoginName.Text = mbr.LOGINNAME;
                txtName.Text = mbr.NAME;
                txtSurname.Text = mbr.SURNAME;
                txtCompanyname.Text = mbr.COMPANYNAME;
                chcShowFriend.Checked = mbr.SHOWFRIENDLIST;
                if (!string.IsNullOrEmpty(mbr.MOBILE))
                    FillPhone(radMobilePre, radMobilefirst, mbr.MOBILE);
                if (!string.IsNullOrEmpty(mbr.TELEPHONE))
                    FillPhone(radTelephonePre, radTelephone, mbr.TELEPHONE);
                FillBirthDate(mbr.BIRTHDATE);
                // GENDER is an int whose text must match a value among rblGender's items.
                rblGender.SelectedValue = mbr.GENDER.ToString();
                // Starts as a new object so the null check below passes when the member has no
                // district; if GetByDistrictID returns null, the city selection is left alone.
                CITYDISTRICT cityDistrict=new CITYDISTRICT();
                if (mbr.CITYDISTRICTID.HasValue)
                {
                    cityDistrict = DALCityDistrict.GetByDistrictID(mbr.CITYDISTRICTID.Value);
                    ddlCityDistrict.SelectedValue = mbr.CITYDISTRICTID.ToString();
                }
                if (cityDistrict != null)
                    ddlCity.SelectedValue = cityDistrict.CITYID.ToString();
                // Called directly with null arguments to load the districts of the city just
                // selected; the handler does not use its arguments.
                ddlCity_SelectedIndexChanged(null, null);
                // The placeholder is inserted again after the district list is refilled, keeping
                // -1 at index 0.
                ddlCityDistrict.Items.Insert(0, new ListItem("Seçiniz", "-1"));
                if (mbr.PICTUREID.HasValue)
                {
                    // The picture shown is the _m copy that SaveImage_Click writes under the same
                    // PICTUREID.
                    memberImage.Visible = true;
                    memberImage.ImageUrl = "/Images/MemberImages/" + mbr.PICTUREID.Value + "_m.jpg";
                }

            }
        }
        /// <summary>
        /// Reads the city id from ddlCity's selected value and rebinds the district list to that
        /// city's districts; LoadMember also calls it after selecting the city.
        /// </summary>
        protected void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<CITYDISTRICT> lstCityDistrict = DALCityDistrict.GetDistrict(Convert.ToInt32(ddlCity.SelectedValue));
            fillControl.FillControl(ddlCityDistrict, lstCityDistrict, "NAME", "ID");
        }
        /// <summary>
        /// Splits a stored phone at its first '-': characters before it are appended to txtPre,
        /// everything after it to txtMain. "532-1234567" gives "532" and "1234567"; with no '-' the
        /// whole string goes to txtPre. Text is appended, so the boxes must start empty. This
        /// reverses the "{0}-{1}" format btnUpdate_Click saves.
        /// </summary>
        private void FillPhone(Telerik.Web.UI.RadNumericTextBox txtPre, Telerik.Web.UI.RadNumericTextBox txtMain, string phone)
        {
            for (int i = 0; i < phone.Length; i++)
            {
                if (phone[i] != '-')
                {
                    txtPre.Text = txtPre.Text + phone[i];
                }
                else if (phone[i] == '-')
                {
                    for (int j = i + 1; j < phone.Length; j++)
                    {
                        txtMain.Text = txtMain.Text + phone[j];
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Day and month are chosen by index, which works because index 0 is the placeholder, so
        /// day 7 selects index 7, "07"; the year is chosen by value. A null date leaves all three
        /// on their placeholders.
        /// </summary>
        private void FillBirthDate(DateTime? birthDate)
        {
            if (birthDate.HasValue)
            {
                ddlDay.SelectedIndex = birthDate.Value.Day;
                ddlMonth.SelectedIndex = birthDate.Value.Month;
                ddlYear.SelectedValue = birthDate.Value.Year.ToString();
            }
        }
        private string MailReplace(string text)
        {
            string mailText = text.ToLower();
            mailText = mailText.Replace("ü", "u");
            mailText = mailText.Replace("ğ", "g");
            mailText = mailText.Replace("ş", "s");
            mailText = mailText.Replace("ç", "c");
            mailText = mailText.Replace("ö", "o");
            mailText = mailText.Replace("İ", "i");
            mailText = mailText.Replace("ı", "i");
            return mailText;
        }
        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless every Validation check passes; Validation has already added
            // any error message.
            if (Validation())
            {
                Guid guid = Guid.NewGuid();
                // The member is reloaded and changed in place, so fields not on the form keep
                // their stored values; demo members return here with no message.
                MEMBER mbr = DALMember.Get(MEMBER.ID);
                if (mbr.ISDEMO.HasValue && mbr.ISDEMO.Value)
                    return;
                // The date is built as "dd.MM.yyyy" text and parsed with that exact format. An
                // impossible day for the month, such as 31.02, shows an error and saves nothing.
                DateTime birthDate;
                if (!DateTime.TryParseExact(string.Format("{0}.{1}.{2}", ddlDay.SelectedValue, ddlMonth.SelectedValue, ddlYear.SelectedValue), "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out birthDate))
                {
                    MessageAdd(MessageType.Error, "Doğum tarihi giriniz.!");
                    return;
                }
                mbr.BIRTHDATE = birthDate;
                mbr.CITYDISTRICTID = Convert.ToInt32(ddlCityDistrict.SelectedValue);
                // Compared before EMAIL is overwritten, with the new text in normalised form, so
                // re-entering the stored address in other letter case does not count as a change.
                bool mailChanged = mbr.EMAIL != MailReplace(txtMail.Text);
                mbr.EMAIL = MailReplace(txtMail.Text);
                mbr.GENDER = Convert.ToInt32(rblGender.SelectedValue);
                mbr.LOGINNAME = txtLoginName.Text;
                // Phones are saved as "pre-main"; a phone left empty, allowed when the other is
                // filled, is stored as "-", which FillPhone later turns back into two empty boxes.
                mbr.MOBILE = string.Format("{0}-{1}", radMobilePre.Text, radMobilefirst.Text);
                mbr.NAME = txtName.Text;
                mbr.TELEPHONE = string.Format("{0}-{1}", radTelephonePre.Text, radTelephone.Text);
                mbr.SURNAME = txtSurname.Text;
                // A changed e-mail gets a new activation code and clears EMAILACTIVATED. The
                // registration date stays; LASTLOGINDATE is reset to the current time.
                if (mailChanged)
                {
                    mbr.ACTIVATIONCODE = guid;
                    mbr.EMAILACTIVATED = false;
                }
                mbr.LASTLOGINDATE = DateTime.Now;
                mbr.SHOWFRIENDLIST = chcShowFriend.Checked;
                mbr.COMPANYNAME = txtCompanyname.Text;
                DALMember.Update(mbr);
                MessageAdd(MessageType.Success, "Üyelik bilgileriniz başarı ile güncellendi.");
            }
        }
        /// <summary>
        /// Checks run in a fixed order and the method returns false at the first failure, so the
        /// user sees one message per click; true comes back only when every check passes.
        /// </summary>
        private bool Validation()
        {
            bool isValid = true;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen isminizi giriniz.!");
                return isValid = false;
            }
            else if (string.IsNullOrEmpty(txtSurname.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen soyisminizi giriniz.!");
                return isValid = false;
            }
            else if (Convert.ToInt32(ddlDay.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Error, "Doğum tarihi giriniz.!");
                return isValid = false;
            }
            else if (Convert.ToInt32(ddlMonth.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Error, "Doğum tarihi giriniz.!");
                return isValid = false;
            }
            else if (Convert.ToInt32(ddlYear.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Error, "Doğum tarihi giriniz.!");
                return isValid = false;
            }
            else if (string.IsNullOrEmpty(txtLoginName.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen Kullanıcı Adı giriniz.!");
                return isValid = false;
            }
            // The current member's ID, or null without one, goes to LoginNameControl with the
            // name; any count above zero fails the check.
            int? Id = null;
            if (MEMBER != null)
            {
                if (MEMBER.ID > 0)
                {
                    Id = MEMBER.ID;
                }
            }
            if (DALMember.LoginNameControl(txtLoginName.Text, Id) > 0)
            {
                MessageAdd(MessageType.Error, "Lütfen başka bir kullanıcı adı giriniz");
                return isValid = false;
            } if (rblGender.SelectedItem == null)
            {
                MessageAdd(MessageType.Error, "Lütfen cinsiyet seçiniz.!");
                return isValid = false;
            }
            else if (Convert.ToInt32(ddlCity.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Error, "Lütfen il seçiniz.!");
                return isValid = false;
            }
            else if (Convert.ToInt32(ddlCityDistrict.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Error, "Lütfen ilçe seçiniz.!");
                return isValid = false;
            }
            else if ((string.IsNullOrEmpty(radTelephone.Text + radTelephonePre.Text)) && (string.IsNullOrEmpty(radMobilefirst.Text + radMobilePre.Text)))
            {
                MessageAdd(MessageType.Error, "Lütfen Cep telefonu veya telefon alanlarından en az birini doldurunuz!");
                return isValid = false;
            }
            else if (!(string.IsNullOrEmpty(radTelephone.Text)) && (string.IsNullOrEmpty(radTelephonePre.Text)))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return isValid = false;
            }
            else if (string.IsNullOrEmpty(radTelephone.Text) && !(string.IsNullOrEmpty(radTelephonePre.Text)))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return isValid = false;
            }

            else if (!(string.IsNullOrEmpty(radMobilefirst.Text)) && (string.IsNullOrEmpty(radMobilePre.Text)))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return isValid = false;
            }
            else if (string.IsNullOrEmpty(radMobilefirst.Text) && !(string.IsNullOrEmpty(radMobilePre.Text)))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return isValid = false;
            }
            else if (string.IsNullOrEmpty(txtMail.Text))
            {
                MessageAdd(MessageType.Error, "E-mailinizi giriniz.!");
                return isValid = false;
            }
            else if (!Regex.IsMatch(txtMail.Text, @"^(?("""")("""".+?""""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$"))
            {
                MessageAdd(MessageType.Error, "Lütfen geçerli e-mail giriniz!");
                return isValid = false;
            }
            int? memberId = null;
            if (MEMBER != null)
            {
                if (MEMBER.ID > 0)
                {
                    memberId = MEMBER.ID;
                }
            }

            // Same pattern as the login name check: the member's ID, or null, goes with the
            // address, and any count above zero rejects it.
            if (DALMember.MailControl(txtMail.Text, memberId) > 0)
            {
                MessageAdd(MessageType.Error, "Bu E-mail Daha önce kayıt edilmiş. Lütfen başka bir mail adresi giriniz");
                return isValid = false;
            }
            return isValid;
        }
        protected void SaveImage_Click(object sender, EventArgs e)
        {
            // Demo members are stopped before anything is stored; with no file chosen the handler
            // does nothing and shows no message.
            MEMBER member = DALMember.Get(MEMBER.ID);
            if (member.ISDEMO.HasValue && member.ISDEMO.Value)
                return;
            if (imgMember.HasFile)
            {
                // A new Guid names every file of this upload, so files from earlier uploads keep
                // their names.
                Guid key = Guid.NewGuid();
                // The member record gets the new PICTUREID, marked unapproved, before any file is
                // written.
                member.ISPICTUREAPPROVED = false;
                member.PICTUREID = key;
                DALMember.Update(member);

                // Files go to Images/MemberImages under the site root: the original as {key}.jpg
                // plus _xs, _s, _m, _l, _xl and _tumb copies.
                string uploadPath = Server.MapPath("~") + @"Images/MemberImages/";
                Stream imgstr = imgMember.PostedFile.InputStream;
                Byte[] imgbte = new Byte[imgMember.PostedFile.InputStream.Length];
                System.Drawing.Image imgparm = System.Drawing.Image.FromStream(imgstr);
                decimal xSwidth, xSheight, simageWidth, sImageheight, mimageWidth, mImageheight, limageWidth, lImageheight, xlimageWidth, xlImageheight;
                // Five width and height limits, one pair per size, are read as decimals from
                // parameters.
                xSwidth = Convert.ToDecimal(DALParameter.Get("ProductImageXSWidth").VALUE);
                xSheight = Convert.ToDecimal(DALParameter.Get("ProductImageXSHeight").VALUE);
                simageWidth = Convert.ToDecimal(DALParameter.Get("ProductImageSWidth").VALUE);
                sImageheight = Convert.ToDecimal(DALParameter.Get("ProductImageSHeight").VALUE);
                mimageWidth = Convert.ToDecimal(DALParameter.Get("ProductImageMWidth").VALUE);
                mImageheight = Convert.ToDecimal(DALParameter.Get("ProductImageMHeight").VALUE);
                limageWidth = Convert.ToDecimal(DALParameter.Get("ProductImageLWidth").VALUE);
                lImageheight = Convert.ToDecimal(DALParameter.Get("ProductImageLHeight").VALUE);
                xlimageWidth = Convert.ToDecimal(DALParameter.Get("ProductImageXLWidth").VALUE);
                xlImageheight = Convert.ToDecimal(DALParameter.Get("ProductImageXLHeight").VALUE);
                // The upload is saved first and read back from disk as the base bitmap for every
                // resized copy.
                imgMember.SaveAs(string.Format("{0}{1}", uploadPath, key + ".jpg"));
                StreamReader baseImageReader = new StreamReader(uploadPath + key + ".jpg");
                Bitmap baseImage = new Bitmap(baseImageReader.BaseStream);
                Size _size = baseImage.Size;
                // Each ratio is the larger of width/limit and height/limit, so dividing by it fits
                // the image inside that box with its shape kept. For 1200x800 against 300x300,
                // 1200/300=4 beats 800/300≈2.67, giving 300x200.
                decimal ratioXS = (Convert.ToDecimal(_size.Width) / xSwidth) > (Convert.ToDecimal(_size.Height) / xSheight) ? Convert.ToDecimal(_size.Width) / xSwidth : Convert.ToDecimal(_size.Height) / xSheight;
                decimal ratioS = (Convert.ToDecimal(_size.Width) / simageWidth) > (Convert.ToDecimal(_size.Height) / sImageheight) ? Convert.ToDecimal(_size.Width) / simageWidth : Convert.ToDecimal(_size.Height) / sImageheight;
                decimal ratioM = (Convert.ToDecimal(_size.Width) / mimageWidth) > (Convert.ToDecimal(_size.Height) / mImageheight) ? Convert.ToDecimal(_size.Width) / mimageWidth : Convert.ToDecimal(_size.Height) / mImageheight;
                decimal ratioL = (Convert.ToDecimal(_size.Width) / limageWidth) > (Convert.ToDecimal(_size.Height) / lImageheight) ? Convert.ToDecimal(_size.Width) / limageWidth : Convert.ToDecimal(_size.Height) / lImageheight;
                decimal ratioXL = (Convert.ToDecimal(_size.Width) / xlimageWidth) > (Convert.ToDecimal(_size.Height) / xlImageheight) ? Convert.ToDecimal(_size.Width) / xlimageWidth : Convert.ToDecimal(_size.Height) / xlImageheight;
                // Ratios below 1 are raised to 1, so images only shrink: a 200x100 image against a
                // 300x300 box stays 200x100.
                ratioXS = ratioXS > 1 ? ratioXS : 1;
                ratioS = ratioS > 1 ? ratioS : 1;
                ratioM = ratioM > 1 ? ratioM : 1;
                ratioL = ratioL > 1 ? ratioL : 1;
                ratioXL = ratioXL > 1 ? ratioXL : 1;
                Size xssize = new Size(Convert.ToInt32(_size.Width / ratioXS), Convert.ToInt32(_size.Height / ratioXS));
                Size ssize = new Size(Convert.ToInt32(_size.Width / ratioS), Convert.ToInt32(_size.Height / ratioS));
                Size msize = new Size(Convert.ToInt32(_size.Width / ratioM), Convert.ToInt32(_size.Height / ratioM));
                Size lsize = new Size(Convert.ToInt32(_size.Width / ratioL), Convert.ToInt32(_size.Height / ratioL));
                Size xlsize = new Size(Convert.ToInt32(_size.Width / ratioXL), Convert.ToInt32(_size.Height / ratioXL));
                // The thumbnail is a fixed 50x50 whatever the original's shape.
                Size size = new Size(50, 50);
                // A second set of maxima caps the xs, s and l sizes further.
                int smallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageSmallMaxWidth").VALUE);
                int smallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageSmallMaxHeight").VALUE);
                int mediumMaxWidth = Convert.ToInt32(DALParameter.Get("ImageMediumMaxWidth").VALUE);
                int mediumMaxHeight = Convert.ToInt32(DALParameter.Get("ImageMediumMaxHeight").VALUE);
                int xsmallMaxWidth = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxWidth").VALUE);
                int xsmallMaxHeight = Convert.ToInt32(DALParameter.Get("ImageXSmallMaxHeight").VALUE);


                // Width is capped first with height recomputed from the width-to-height ratio,
                // then height is capped with width recomputed, so both end within the maxima and
                // the shape holds up to rounding. For 600x400 against 500x500, the ratio is 1.5,
                // giving 500x333.
                double medRatio = Convert.ToDouble(lsize.Width) / Convert.ToDouble(lsize.Height);
                if (lsize.Width > mediumMaxWidth) { lsize = new Size(mediumMaxWidth, Convert.ToInt32(mediumMaxWidth / medRatio)); }
                if (lsize.Height > mediumMaxHeight) { lsize = new Size(Convert.ToInt32(mediumMaxHeight * medRatio), mediumMaxHeight); }

                double smallRatio = Convert.ToDouble(ssize.Width) / Convert.ToDouble(ssize.Height);
                if (ssize.Width > smallMaxWidth) { ssize = new Size(smallMaxWidth, Convert.ToInt32(smallMaxWidth / smallRatio)); }
                if (ssize.Height > smallMaxHeight) { ssize = new Size(Convert.ToInt32(smallMaxHeight * smallRatio), smallMaxHeight); }

                double xsmallRatio = Convert.ToDouble(xssize.Width) / Convert.ToDouble(xssize.Height);
                if (xssize.Width > xsmallMaxWidth) { xssize = new Size(xsmallMaxWidth, Convert.ToInt32(xsmallMaxWidth / xsmallRatio)); }
                if (xssize.Height > xsmallMaxHeight) { xssize = new Size(Convert.ToInt32(xsmallMaxHeight * xsmallRatio), xsmallMaxHeight); }

                Bitmap bitmapXS = new Bitmap(baseImage, xssize);
                Bitmap bitmapS = new Bitmap(baseImage, ssize);
                // The _m file is drawn at lsize, the size clamped to the ImageMedium maxima, and
                // the _l file at msize; the page displays the _m file.
                Bitmap bitmapM = new Bitmap(baseImage, lsize);
                Bitmap bitmapL = new Bitmap(baseImage, msize);
                Bitmap bitmapXL = new Bitmap(baseImage, xlsize);
                Bitmap bitmapThumb = new Bitmap(baseImage, size);
                bitmapXS.Save(uploadPath + key + @"_xs.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                bitmapS.Save(uploadPath + key + @"_s.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                bitmapM.Save(uploadPath + key + @"_m.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                bitmapL.Save(uploadPath + key + @"_l.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                bitmapXL.Save(uploadPath + key + @"_xl.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                bitmapThumb.Save(uploadPath + key + @"_tumb.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                // The bitmaps and the reader are released only after all copies are saved.
                bitmapXS.Dispose();
                bitmapS.Dispose();
                bitmapM.Dispose();
                bitmapL.Dispose();
                bitmapXL.Dispose();
                bitmapThumb.Dispose();
                baseImage.Dispose();
                baseImageReader.Dispose();
                MessageAdd(MessageType.Success, "Resminiz kaydedilmiştir.");

                // The new picture is shown at once, and PopupClosed is registered to run in the
                // browser when the response loads.
                memberImage.Visible = true;
                memberImage.ImageUrl = "/Images/MemberImages/" + key + "_m.jpg";
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "PopupClosed", "PopupClosed()", true);
            }
        }
    }
}

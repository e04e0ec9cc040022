/*
 * Handles the new-member sign-up page, which validates a registration form, saves a member record
 * and queues an activation e-mail. The first request fills the city list, and each city change
 * reloads the district list through a postback handler. On submit, Validation runs its checks in
 * order and stops at the first failure with one error message. Only when every check passes does
 * btnUpdate_Click build the MEMBER, store it and queue the mail, which carries the same Guid that
 * was stored on the record. The demo checkbox shows extra demo rows, and their values replace the
 * standard mobile and district values when it is checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using System.Text.RegularExpressions;

namespace Quaritix
{
    public partial class NewMember : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Lists are filled only on the first request, so postbacks such as a city change do
            // not rebuild them and reset the user's selection.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }
        private void InitializePage()
        {
            this.LoadDrp();           
        }
        private void LoadDrp()
        {
            List<CITY> lstCity = DALCity.GetAllList();
            fillControl.FillControl(ddlCity, lstCity, "NAME", "ID");
            // The "-1" placeholder gives the district list a value before any city is chosen, and
            // Validation rejects that value as "no district".
            ddlCityDistrict.Items.Insert(0, new ListItem("Seçiniz", "-1"));
        }
        protected void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is converted with Convert.ToInt32, so every item value in the city
            // list must be numeric, including any placeholder.
            List<CITYDISTRICT> lstIlce = DALCityDistrict.GetDistrict(Convert.ToInt32(ddlCity.SelectedValue));
            fillControl.FillControl(ddlCityDistrict, lstIlce, "NAME", "ID");
        }
        
        private string MailReplace(string text)
        {
            string text2 = text.ToLower();
            text2 = text2.Replace("ü", "u");
            text2 = text2.Replace("ğ", "g");
            text2 = text2.Replace("ş", "s");
            text2 = text2.Replace("ç", "c");
            text2 = text2.Replace("ö", "o");
            text2 = text2.Replace("İ", "i");
            text2 = text2.Replace("ı", "i");

            return text2;
        }
        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                // One Guid is kept in a local so that the value saved as ACTIVATIONCODE is the
                // same one written into the mail body below.
                Guid kodu = Guid.NewGuid();
                MEMBER member = new MEMBER();
                member.LOGINLOCATION = 2;
                member.CITYDISTRICTID = Convert.ToInt32(ddlCityDistrict.SelectedValue);                
                member.EMAIL = MailReplace(txtMail.Text);
                member.LOGINNAME = txtLoginName.Text;            
                // Prefix and number are joined with a dash, for example "532" and "1234567" give
                // "532-1234567", and two empty fields give just "-".
                member.MOBILE = string.Format("{0}-{1}", radMobilePre.Text, radMobilefirst.Text);
                member.NAME = txtName.Text;
                member.PASSWORD = Functions.MD5(txtPassword.Text);
                member.TELEPHONE = string.Format("{0}-{1}", radTelephonePre.Text, radTelephone.Text);
                member.SURNAME = txtSurname.Text;
                member.ISACTIVE = true;
                member.ACTIVATIONCODE = kodu;
                member.EMAILACTIVATED = false;
                member.MEMBERDATE = System.DateTime.Now;
                member.LASTLOGINDATE = System.DateTime.Now;
                member.SHOWFRIENDLIST = false;
                // When the demo box is checked, the demo mobile and district replace the values
                // set just above, so these assignments must stay after the standard ones.
                if (chbDemo.Checked)
                {
                    member.MOBILE = string.Format("{0}-{1}", radMobilePreDemo.Text, radMobilefirstDemo.Text);
                    member.CITYDISTRICTID = Convert.ToInt32(ddlCityDistrictDemo.SelectedValue);
                    member.ISDEMO = false; 
                }

                // An empty company name is stored as "-" rather than as an empty string.
                member.COMPANYNAME = string.IsNullOrEmpty(txtCompanyname.Text) ? "-" : txtCompanyname.Text;
                // The mail is queued and the form cleared only when Update reports more than zero
                // affected rows; otherwise the handler shows no message.
                if (DALMember.Update(member) > 0)
                {
                    PARAMETER parameter = DALParameter.Get("systemUrl");
                    var urladres = parameter.VALUE;
                    // Subject, sender and body template are all chosen by the "Activationcode"
                    // key, and the #...# placeholders below are filled by plain string
                    // replacement.
                    var body = DALMail.getBody("Activationcode");
                    var from = DALMail.getFrom("Activationcode");
                    body = body.Replace("#NAME#", txtName.Text + " " + txtSurname.Text);
                    // The mail shows the address as the user typed it, while member.EMAIL holds
                    // the MailReplace form of that address.
                    body = body.Replace("#EMAIL#", txtMail.Text);
                    body = body.Replace("#LOGINNAME#", txtLoginName.Text);
                    body = body.Replace("#ACTIVATIONCODE#", kodu.ToString());
                    body = body.Replace("#VALUE#", urladres);
                    // The date is written as day.month.four-digit year with dot separators.
                    body = body.Replace("#DATE#", System.DateTime.Now.ToString("dd.MM.yyyy"));
                    MAILQUEUE mailTable = new MAILQUEUE();
                        mailTable.BCC = "";
                        mailTable.BODY = body;
                        mailTable.CC = "";
                        // The queue row starts unsent with zero errors, so the mail is handed over
                        // for later delivery rather than sent inside this request.
                        mailTable.ERRORCOUNT = 0;
                        mailTable.FROM = from;
                        mailTable.ISSENT = false;
                        mailTable.LASTERRORMESSAGE = "";
                        mailTable.MAILCODE = "Activationcode";
                        mailTable.SENDDATE = DateTime.Now;
                        mailTable.SENTDATE = DateTime.Now;
                        mailTable.SUBJECT = "Aktivasyon Bigileri";
                        mailTable.TO = txtMail.Text;
                    DALMail.sendMail(mailTable);
                    MessageAdd(MessageType.Success, "Belirlediğiniz “kullanıcı adı” ve “şifre” ile Ücretsiz bölümlere giriş yapabilirsiniz.");
                    ControlClear();
                }

            }
        }
        /// <summary>
        /// Resets the main form after a successful registration. The company name, the demo
        /// checkbox and the demo fields keep their values.
        /// </summary>
        private void ControlClear()
        { 
            txtMail.Text="";
            txtLoginName.Text="";
            txtName.Text="";
            txtPassword.Text="";
            txtConfirmPassword.Text="";
            txtSurname.Text="";
            ddlCityDistrict.DataSource = null;
            radTelephonePre.Text = "";
            radMobilefirst.Text = "";
            radMobilePre.Text = "";
            ddlCity.SelectedIndex = 0;
            radTelephone.Text = "";
        }
        /// <summary>
        /// Checks run top to bottom, and the first failing check adds exactly one error and returns
        /// false. The database lookups for login name and e-mail only run after the cheaper checks
        /// before them have passed.
        /// </summary>
        private bool Validation()
        {
            bool control = true;
            if (String.IsNullOrEmpty(txtName.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen isminizi giriniz.!");
                return control = false;
            }
            else if (String.IsNullOrEmpty(txtSurname.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen soyisminizi giriniz.!");
                return control = false;
            }
            else if (String.IsNullOrEmpty(txtLoginName.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen Kullanıcı Adı giriniz.!");
                return control = false;
            }
            else if (DALMember.LoginNameControl(txtLoginName.Text) > 0)
            {
                MessageAdd(MessageType.Error, "Lütfen başka bir kullanıcı adı giriniz");
                return control = false;
            }
            else if (String.IsNullOrEmpty(txtMail.Text))
            {
                MessageAdd(MessageType.Error, "E-mailinizi giriniz.!");
                return control = false;
            }
            else if(!Regex.IsMatch(txtMail.Text, @"^(?("""")("""".+?""""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$"))
            {
                MessageAdd(MessageType.Error, "Lütfen geçerli e-mail giriniz!");
                return control = false;
            }
            else if (DALMember.MailControl(txtMail.Text) > 0)
            {
                MessageAdd(MessageType.Error, "Bu E-mail Daha önce kayıt edilmiş. Lütfen başka bir mail adresi giriniz");
                return control = false;
            }
            else if (Convert.ToInt32(ddlCity.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Error, "Lütfen il seçiniz.!");
                return control = false;
            }
            else if (Convert.ToInt32(ddlCityDistrict.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Error, "Lütfen ilçe seçiniz.!");
                return control = false;
            }
            else if (String.IsNullOrEmpty(radTelephone.Text + radTelephonePre.Text) && String.IsNullOrEmpty(radMobilefirst.Text + radMobilePre.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen Cep telefonu veya telefon alanlarından en az birini doldurunuz!");
                return control = false;
            }
            else if (!String.IsNullOrEmpty(radTelephone.Text) && String.IsNullOrEmpty(radTelephonePre.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return control = false;
            }
            else if (String.IsNullOrEmpty(radTelephone.Text) && !String.IsNullOrEmpty(radTelephonePre.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return control = false;
            }
             else if (!String.IsNullOrEmpty(radMobilefirst.Text) && String.IsNullOrEmpty(radMobilePre.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return control = false;
            }
            else if (String.IsNullOrEmpty(radMobilefirst.Text) && !String.IsNullOrEmpty(radMobilePre.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                return control = false;
            }

            if(chbDemo.Checked)
            {
                // The demo mobile is rejected only when both of its parts are empty, so a demo
                // phone with only one part filled passes this check.
                if (String.IsNullOrEmpty(radMobilefirstDemo.Text) && String.IsNullOrEmpty(radMobilePreDemo.Text))
                {
                    MessageAdd(MessageType.Error, "Lütfen telefonu eksiksiz giriniz");
                    return control = false;
                }
                if (Convert.ToInt32(ddlCityDemo.SelectedValue) == -1)
                {
                    MessageAdd(MessageType.Error, "Lütfen il seçiniz.!");
                    return control = false;
                }
                else if (Convert.ToInt32(ddlCityDistrictDemo.SelectedValue) == -1)
                {
                    MessageAdd(MessageType.Error, "Lütfen ilçe seçiniz.!");
                    return control = false;
                }
            }

            // Password checks run last, whether or not the demo box is checked. The two entries
            // must match exactly, and case counts.
            if (String.IsNullOrEmpty(txtPassword.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen şifre giriniz");
                return control = false;
            }
            else if (String.IsNullOrEmpty(txtConfirmPassword.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen şifre tekrarı giriniz");
                return control = false;
            }
            else if (txtPassword.Text != txtConfirmPassword.Text)
            {
                MessageAdd(MessageType.Error, "Şifre ve şifre tekrarı aynı olmalıdır.");
                return control = false;
            }
            return control;
        }

        protected void chbDemo_CheckedChanged(object sender, EventArgs e)
        {
            // Only toggles the three demo rows; Validation reads chbDemo.Checked directly, so
            // hidden demo fields are never checked.
            demoCity.Visible = chbDemo.Checked;
            demoCityDistrict.Visible = chbDemo.Checked;
            demoTel.Visible =  chbDemo.Checked;
        }
    }
}

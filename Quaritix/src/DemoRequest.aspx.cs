/*
 * Takes a demo password request from a web form, checks it, saves it and notifies admins by mail.
 * On first load the city list is filled, and each city change refills the district list. On
 * submit, Validation checks the fields in a fixed order and stops at the first failure, leaving
 * one warning. The request is then stored through DALMemberDemoRequest.Update. Only if that
 * returns a positive count is an admin mail built from a stored template and handed to
 * DALMail.sendMail once per address in the ForAdminMail parameter.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class DemoRequest : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Loading only on the first request keeps postbacks from rebuilding the lists, which
            // would drop the user's city and district choices.
            if (!IsPostBack)
                InitializePage();
        }
        private void InitializePage()
        {
            LoadDrp();

        }
        private void LoadDrp()
        {
            var list = DALCity.GetAllList();
            fillControl.FillControl(ddlCity, list, "NAME", "ID");
            // Until a city is chosen, the district list holds only this "-1" entry, which
            // Validation rejects.
            ddlCityDistrict.Items.Insert(0, new ListItem("Seçiniz", "-1"));
        }
        protected void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 throws if the selected value is not numeric, so every city item's
            // value must be an integer id.
            var list = DALCityDistrict.GetDistrict(Convert.ToInt32(ddlCity.SelectedValue));
            fillControl.FillControl(ddlCityDistrict, list, "NAME", "ID");
        }
        private string MailReplace(string text)
        {
            var str = text.ToLower();
            str = str.Replace("ü", "u");
            str = str.Replace("ğ", "g");
            str = str.Replace("ş", "s");
            str = str.Replace("ç", "c");
            str = str.Replace("ö", "o");
            str = str.Replace("İ", "i");
            str = str.Replace("ı", "i");
            return str;
        }
        protected void btnUpdate_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                Guid guid = new Guid();
                guid = Guid.NewGuid();
                var modelDemoRequest = new MEM_DEMOREQUEST();
                modelDemoRequest.NAME = txtName.Text;
                modelDemoRequest.SURNAME = txtSurname.Text;
                // Only the stored address goes through MailReplace; the admin mail and the
                // uniqueness check in Validation use the raw text.
                modelDemoRequest.EMAIL = MailReplace(txtMail.Text);
                modelDemoRequest.CITYID = Convert.ToInt32(ddlCity.SelectedValue);
                modelDemoRequest.CITYDISTIRCTID = Convert.ToInt32(ddlCityDistrict.SelectedValue);
                modelDemoRequest.PASSWORGIVEN = false;
                // Phone numbers are stored as "prefix-number", so "212" and "5551234" give
                // "212-5551234". Validation makes sure both parts are set or both are empty, so an
                // unused phone is stored as "-".
                modelDemoRequest.PHONENUMBER = string.Format("{0}-{1}", radTelephonePre.Text, radTelephone.Text);
                modelDemoRequest.REQUESTDATE = DateTime.Now;
                modelDemoRequest.LOGINNAME = txtLoginName.Text;
                modelDemoRequest.MOBILE = string.Format("{0}-{1}", radMobilePre.Text, radMobilefirst.Text);
                // Only the result of Functions.MD5 is stored, never the typed password.
                modelDemoRequest.PASSWORD = Functions.MD5(txtPassword.Text);

                // An empty company name is stored as "-".
                modelDemoRequest.COMPANYNAME = string.IsNullOrEmpty(txtCompanyname.Text) ? "-" : txtCompanyname.Text;
                // Mails go out only when Update reports at least one affected row; otherwise
                // nothing is shown to the user.
                if (DALMemberDemoRequest.Update(modelDemoRequest) > 0)
                {
                    var message = DALMail.getBody("ActivationRequestAdmin");
                    var from = DALMail.getFrom("ActivationRequestAdmin");
                    message = message.Replace("#NAME#", txtName.Text + " " + txtSurname.Text);
                    message = message.Replace("#EMAIL#", txtMail.Text);
                    // The mail shows the phone as "(212)5551234", a different format from the
                    // stored "212-5551234".
                    message = message.Replace("#PHONE#", "(" + radTelephonePre.Text + ")" + radTelephone.Text);
                    message = message.Replace("#CITY#", ddlCity.SelectedItem.Text);
                    message = message.Replace("#DISTRICT#", ddlCityDistrict.SelectedItem.Text);
                    string[] mailList = DALParameter.Get("ForAdminMail").VALUE.Split(';');
                    for (int i = 0; i < mailList.Length; i++)
                    {
                        if (!string.IsNullOrEmpty(mailList[i]))
                        {

                            // Each recipient gets its own queue item with the same body and
                            // sender, marked not sent and with zero errors.
                            DALMail.sendMail(new MAILQUEUE
                            {
                                BCC = "",
                                BODY = message,
                                CC = "",
                                ERRORCOUNT = 0,
                                FROM = from,
                                ISSENT = false,
                                LASTERRORMESSAGE = "",
                                MAILCODE = "ActivationRequestAdmin",
                                SENDDATE = DateTime.Now,
                                SENTDATE = DateTime.Now,
                                SUBJECT = "Demo Şifre Talebi",
                                TO = mailList[i]
                            });
                        }
                    }

                    MessageAdd(MessageType.Success, "Demo Şifre Talebiniz Alınmıştır.");
                    // Only mail, name and surname are cleared; the other fields keep their values
                    // after a successful request.
                    ControlClear();
                }

            }



        }
        private void ControlClear()
        {
            txtMail.Text = "";
            txtName.Text = "";
            txtSurname.Text = "";
        }
        /// <summary>
        /// Returns false at the first failed rule, after adding its warning, so the user sees one
        /// problem per submit. The uniqueness checks run only after the cheaper empty checks have
        /// passed.
        /// </summary>
        private bool Validation()
        {

            bool result = true;
            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen isminizi giriniz.!");
                return result = false;
            }
            if (string.IsNullOrEmpty(txtSurname.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen soyisminizi giriniz.!");
                return result = false;
            }
            if (string.IsNullOrEmpty(txtLoginName.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen Kullanıcı Adı giriniz.!");
                return result = false;
            }
            string loginName = txtLoginName.Text;
            int? memId = null;
            // Any positive count from LoginNameControl means the login name is taken. It is called
            // with a null id.
            if (DALMember.LoginNameControl(loginName, memId) > 0)
            {
                MessageAdd(MessageType.Warning, "Lütfen başka bir kullanıcı adı giriniz");
                return result = false;
            }
            if (string.IsNullOrEmpty(txtMail.Text))
            {
                MessageAdd(MessageType.Warning, "E-mailinizi giriniz.!");
                return result = false;
            }
            // The pattern allows either a quoted local part or one of letters, digits and listed
            // symbols without consecutive dots. The domain is either a bracketed four-number
            // address or labels ending in a 2 to 6 letter suffix.
            if (!System.Text.RegularExpressions.Regex.IsMatch(txtMail.Text, @"^(?("")("".+?""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$"))
            {
                MessageAdd(MessageType.Warning, "Lütfen geçerli e-mail giriniz!");
                return result = false;
            }
            string mail = txtMail.Text;
            int? memberId = null;
            if (DALMember.MailControl(mail, memberId) > 0)
            {
                MessageAdd(MessageType.Warning, "Bu E-mail Daha önce kayıt edilmiş. Lütfen başka bir mail adresi giriniz");
                return result = false;
            }
            // Each concatenation is empty only when both of its parts are, so this fails only when
            // the landline and the mobile are both wholly blank.
            if (string.IsNullOrEmpty(radTelephone.Text + radTelephonePre.Text) && string.IsNullOrEmpty(radMobilefirst.Text + radMobilePre.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen Cep telefonu veya telefon alanlarından en az birini doldurunuz!");
                return result = false;
            }
            // These four checks need each phone to have both prefix and number or neither. For
            // example, prefix "212" with an empty number fails the next check.
            if (!string.IsNullOrEmpty(radTelephone.Text) && string.IsNullOrEmpty(radTelephonePre.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen telefonu eksiksiz giriniz");
                return result = false;
            }
            if (string.IsNullOrEmpty(radTelephone.Text) && !string.IsNullOrEmpty(radTelephonePre.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen telefonu eksiksiz giriniz");
                return result = false;
            }
            if (!string.IsNullOrEmpty(radMobilefirst.Text) && string.IsNullOrEmpty(radMobilePre.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen telefonu eksiksiz giriniz");
                return result = false;
            }
            if (string.IsNullOrEmpty(radMobilefirst.Text) && !string.IsNullOrEmpty(radMobilePre.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen telefonu eksiksiz giriniz");
                return result = false;
            }

            // Both ids must be integers; the "-1" placeholder counts as no choice.
            if (Convert.ToInt32(ddlCity.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Warning, "Lütfen il seçiniz.!");
                return result = false;
            }
            if (Convert.ToInt32(ddlCityDistrict.SelectedValue) == -1)
            {
                MessageAdd(MessageType.Warning, "Lütfen ilçe seçiniz.!");
                return result = false;
            }
            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen şifre giriniz");
                return result = false;
            }
            if (string.IsNullOrEmpty(txtConfirmPassword.Text))
            {
                MessageAdd(MessageType.Warning, "Lütfen şifre tekrarı giriniz");
                return result = false;
            }
            // A case-sensitive ordinal comparison, so "Abc" and "abc" do not match.
            if (txtPassword.Text != txtConfirmPassword.Text)
            {
                MessageAdd(MessageType.Warning, "Şifre ve şifre tekrarı aynı olmalıdır.");
                return result = false;
            }

            return result;
        }
    }

}

/*
 * Sends a member's activation code by email. On a send click, Validation checks the email and
 * login name and stops at the first problem. SendMail then passes both values to DALMail's member
 * lookup. If a member is returned, it fills the "Activationcode" mail template with that member's
 * details, the "systemUrl" parameter and today's date, and queues the mail through DALMail. If no
 * member comes back, it shows an error instead.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class ActivationCodeReset : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        #region Helper

        /// <summary>
        /// The checks run in a fixed order and each failure returns at once, so at most one error
        /// message is added per click, and an empty email never reaches the regex.
        /// </summary>
        private bool Validation()
        {
            bool control = true;
              
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen e-posta adresinizi giriniz!");
                return control = false;
            }
            if (!Regex.IsMatch(txtEmail.Text, @"^(?("""")("""".+?""""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$"))
            {
                MessageAdd(MessageType.Error, "Lütfen geçerli e-posta giriniz!");
                return control = false;
            }
            if (string.IsNullOrEmpty(txtLoginName.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen kullanıcı adınızı giriniz!");
                return control = false;
            }

            return control;
        }
        #endregion

        protected void btnSend_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                SendMail();
            }
        }
        private void SendMail()
        {
            MEMBER member= new MEMBER();
            // Both the email and the login name go to the lookup, and a null result sends the
            // request to the error branch below.
            member = DALMember.GetByMail(txtEmail.Text,txtLoginName.Text);
            
            if (member!=null)
            {
                PARAMETER parameter = DALParameter.Get("systemUrl");
                string url = parameter.VALUE;

                string body = DALMail.getBody("Activationcode");
                string from = DALMail.getFrom("Activationcode");

                // string.Replace fills every occurrence of each token, and tokens missing from the
                // template are simply skipped; for example, #NAME# becomes NAME, a space, then
                // SURNAME.
                body = body.Replace("#NAME#", member.NAME + " " + member.SURNAME);
                body = body.Replace("#EMAIL#", txtEmail.Text);
                body = body.Replace("#LOGINNAME#", txtLoginName.Text);
                body = body.Replace("#ACTIVATIONCODE#", member.ACTIVATIONCODE.ToString());
                body = body.Replace("#VALUE#", url);
                body = body.Replace("#DATE#", DateTime.Now.ToString("dd.MM.yyyy"));

                // The queue entry uses the same "Activationcode" mail code that chose the body and
                // sender, and starts with ISSENT false and ERRORCOUNT 0.
                MAILQUEUE mailqueue = new MAILQUEUE
                {
                    BCC = "",
                    BODY = body,
                    CC = "",
                    ERRORCOUNT = 0,
                    FROM = from,
                    ISSENT = false,
                    LASTERRORMESSAGE = "",
                    MAILCODE = "Activationcode",
                    SENDDATE = DateTime.Now,
                    SENTDATE = DateTime.Now,
                    SUBJECT = "Aktivasyon Bigileri",
                    TO = txtEmail.Text
                };

                DALMail.sendMail(mailqueue);
                MessageAdd(MessageType.Success, "Aktivasyon maili adresinize gönderilmiştir.Lütfen üyeliğinizi aktive ediniz.");
            }
            else
	        {
                MessageAdd(MessageType.Error, "Girilen kullanıcı adına ait kayıt bulunmamaktadır.!");
	        }
        }
    }
}

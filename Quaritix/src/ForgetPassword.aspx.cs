/*
 * Handles a password reset request. The entered e-mail must be filled in and match an address
 * pattern. The member with that address is then looked up, a new Guid is stored as their
 * activation code, and a reset mail carrying that Guid is queued. An empty, malformed or unknown
 * address produces an error message instead.
 */
using System;
using System.Text.RegularExpressions;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class ForgetPassword : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnSend_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                SendMail();
            }
        }
        #region Methods
        private bool Validation()
        {
            bool isvalid = true;
            if (String.IsNullOrEmpty(txtEmail.Text))
            {
                MessageAdd(BasePage.MessageType.ERROR, "Lütfen e-mail adresinizi giriniz!");
                // Assigns and returns false in one step. Checking stops at the first failure, so
                // only one error message is added.
                return isvalid = false;
            }
            else if (!Regex.IsMatch(txtEmail.Text, @"^(?(\""\"")(\""\"".+?\""\""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$"))
            {
                MessageAdd(BasePage.MessageType.ERROR, "Lütfen geçerli e-mail giriniz!");
                return isvalid = false;
            }
            else
                return isvalid;
        }
        private void SendMail()
        {
            MEMBER member = new MEMBER();
            // The empty MEMBER created just above is replaced by the lookup result, which may be
            // null.
            member = DALMember.GetByMailSend(txtEmail.Text);
            if (member != null)
            {
                Guid guid = Guid.NewGuid();
                // Stored before the mail is queued, so the code sent matches the one saved for the
                // member.
                DALMember.UpdateActivationCode(guid, member.ID);
                DALMailQueue.GetMailforMailQueuePasswordReset(member.NAME, member.SURNAME, guid.ToString(), member.EMAIL);
                MessageAdd(BasePage.MessageType.OK, "Mail adresinize yeni şifreniz gönderilmiştir.");
            }
            else
            {
                MessageAdd(BasePage.MessageType.ERROR, "Girilen mail adresine ait kayıt bulunmamaktadır.!");
            }
        }
        #endregion

    }
}

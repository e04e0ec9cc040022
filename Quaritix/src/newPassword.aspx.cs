/*
 * Lets the current member change their password. On save, Validation checks the old, new and
 * repeated passwords in order and stops at the first failure, reporting it through MessageAdd.
 * Only when every check passes is the member record reloaded, given the hashed new password and
 * updated, after which a success message is added and the client-side PopupClosed function is
 * called.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class newPassword : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // On failure nothing is saved; Validation has already added the error message.
            if (Validation())
            {
                var member = DALMember.Get(MEMBER.ID);
                if (member != null)
                {
                    member.PASSWORD = Functions.MD5(txtNewPassword.Text);
                    // The ISNEWPASS flag is cleared in the same update as the new password.
                    member.ISNEWPASS = false;
                    DALMember.Update(member);
                    MessageAdd(MessageType.Success, "Şifreniz başarı ile değiştirildi.");
                    ScriptManager.RegisterStartupScript(Page, Page.GetType(), "PopupClosed", "PopupClosed()", true);
                }
            }
        }

        private bool Validation()
        {
            bool flg = true;

            if (string.IsNullOrEmpty(txtOldPassword.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen Eski şifreyi giriniz");
                return flg = false;
            }

            // The old password is hashed with Functions.MD5 before comparison, the same hashing
            // used when the new one is stored.
            if (DALMember.IsChangePassword(MEMBER.ID, Functions.MD5(txtOldPassword.Text)) == false)
            {
                MessageAdd(MessageType.Error, "Lütfen eski şifrenizi doğru giriniz");
                return flg = false;
            }

            if (string.IsNullOrEmpty(txtNewPassword.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen Yeni şifreyi giriniz");
                return flg = false;
            }

            if (string.IsNullOrEmpty(txtReplyPassword.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen Yeni şifre tekrar giriniz");
                return flg = false;
            }

            // String.Equals here is an exact, case-sensitive ordinal comparison.
            if (txtNewPassword.Text.Equals(txtReplyPassword.Text) == false)
            {
                MessageAdd(MessageType.Error, "Şifre ve Şifre tekrarı aynı olmalı!");
                return flg = false;
            }

            return flg;
        }
    }
}

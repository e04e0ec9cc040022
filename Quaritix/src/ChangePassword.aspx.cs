/*
 * Lets a member replace their password. On first load the display name is stored in ViewState. On
 * save, Validation runs its checks in order; only if all pass is the member record reloaded and
 * its PASSWORD overwritten with the MD5 hash of the new text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
namespace Quaritix
{
    public partial class ChangePassword : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        /// <summary>
        /// Backed by the ViewState key "MarkName". It is set on first load from NAME and SURNAME
        /// joined by a space.
        /// </summary>
        public string MemberName
        {
            set { ViewState["MarkName"] = value; }
            get { return ViewState["MarkName"].ToString(); }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
               MemberName = MEMBER.NAME + " " + MEMBER.SURNAME;
            }
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                // The record is fetched by MEMBER.ID. If nothing is found, no update happens and
                // no message is shown.
                MEMBER item = DALMember.Get(MEMBER.ID);
                if (item != null)
                {
                    item.PASSWORD = Functions.MD5(txtNewPassword.Text);
                    DALMember.Update(item);
                    MessageAdd(MessageType.Success, "Şifreniz başarı ile değiştirildi.");
                  
                }

            }
        }


        /// <summary>
        /// Stops at the first failing check and shows one warning. The checks run in this order:
        /// empty old password; an old password whose MD5 hash DALMember.IsChangePassword rejects;
        /// empty new password; empty repeat; new and repeat differing under the case-sensitive
        /// Equals. The old password is hashed with the same Functions.MD5 used when saving, so the
        /// comparison is hash against hash.
        /// </summary>
        private bool Validation()
        {
            bool result = true;
            if (string.IsNullOrEmpty(txtOldPassword.Text))
            {
                this.MessageAdd(MessageType.Warning, "Lütfen Eski şifreyi giriniz");
                return result = false;
            }
            if (!DALMember.IsChangePassword(MEMBER.ID, Functions.MD5(txtOldPassword.Text)))
            {
                this.MessageAdd(MessageType.Warning, "Lütfen eski şifrenizi doğru giriniz");
                return result = false;
            }

            if (string.IsNullOrEmpty(txtNewPassword.Text))
            {
                this.MessageAdd(MessageType.Warning, "Lütfen Yeni şifreyi giriniz");
                return result = false;
            }
            if (string.IsNullOrEmpty(txtReplyPassword.Text))
            {
                this.MessageAdd(MessageType.Warning, "Lütfen Yeni şifre tekrar giriniz");
                return result = false;
            }

            if (!txtNewPassword.Text.Equals(txtReplyPassword.Text))
            {
                this.MessageAdd(MessageType.Warning, "Şifre ve Şifre tekrarı aynı olmalı!");
                return result = false;
            }

             return result;
        }

    }
}

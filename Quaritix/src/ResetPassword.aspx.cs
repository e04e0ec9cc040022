/*
 * Sets a new password for the member identified by the CODE query value, then signs that member in
 * and redirects home. ChangePassword checks for CODE and runs Validation. It then stores the MD5
 * of the new password with a fresh activation code and EMAILACTIVATED set, and copies the member
 * into MEMBER and the online list.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using MessageType = Quaritix.DataLayer.BasePage.MessageType;

namespace Quaritix
{
    public partial class ResetPassword : BasePage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            ChangePassword();
        }

        private void ChangePassword()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["CODE"]))
            {
                if (Validation())
                {

                    string _activationCode = Request.QueryString["CODE"];

                    // new Guid throws FormatException when CODE is not a GUID.
                    Guid activationCode = new Guid(_activationCode);

                    MEMBER member = DALMember.GetByActivationCode(activationCode);

                    member.PASSWORD = DataLayer.Functions.MD5(txtPassword.Text);
                    // The fresh code replaces the one from the link, so once Update has stored it,
                    // the same link no longer finds this member.
                    member.ACTIVATIONCODE = Guid.NewGuid();
                    member.EMAILACTIVATED = true;

                    DALMember.Update(member);


                    MessageAdd(MessageType.Success, "Şifreniz değiştirilmiştir.");

                    MEMBER.ID = member.ID;
                    MEMBER.NAME = member.NAME;
                    MEMBER.SURNAME = member.SURNAME;
                    MEMBER.ISADMIN = false;
                    MEMBER.LOGINNAME = member.LOGINNAME;
                    // BasePage logs out a member that has no entry in the online list, as Login adds one.
                    ONLINEMEMBERLIST.Add(new OnlineMemberList { MEMBERID = member.ID, SessionId = Session.SessionID, LastActivity = DateTime.Now });

                    txtConfirmPassword.Text = "";
                    txtPassword.Text = "";


                    Response.Redirect("Default.aspx");

          

                }

            }
            else
            {
                // Shown only when CODE is missing; a failed Validation shows its own messages
                // instead.
                MessageAdd(MessageType.Error, "Hata Oluştu!");
            }

        }

        /// <summary>
        /// Every check runs, so several messages can appear together. Password "a" with an empty
        /// confirmation gives both the empty-confirmation and the mismatch message, while two empty
        /// boxes give only the two empty messages.
        /// </summary>
        private bool Validation()
        {
            bool durum = true;

            if (string.IsNullOrEmpty(txtPassword.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen şifre giriniz");
                durum = false;
            }

            if (string.IsNullOrEmpty(txtConfirmPassword.Text))
            {
                MessageAdd(MessageType.Error, "Lütfen şifre tekrarını giriniz");
                durum = false;
            }

            if (!txtConfirmPassword.Text.Equals(txtPassword.Text))
            {
                MessageAdd(MessageType.Error, "Şifre ve Şifre tekrarı aynı olmalı!");
                durum = false;
            }

            return durum;
        }


    }

}

/*
 * Admin page that sends one message from the "quaritix" account either to every member or to the
 * login names typed in, separated by semicolons. The send button is built in code inside pholder
 * on every load, and built again when the "all" checkbox changes. Only the send-to-all button gets
 * a confirm prompt. Each recipient gets a separate MEMBERMESSAGE row with a fresh Guid.
 */
using System;
using System.Collections.Generic;
using Quaritix.DataLayer;
using System.Web.UI.WebControls; 

namespace Quaritix.Admin
{
    public partial class SendAdminMessage : BasePage
    {

        #region Page Events
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Controls added in code are not kept across postbacks, so the button is rebuilt each
            // request with the same ID. The postback click can then find it and reach
            // btnGonder_Click. Clearing first keeps only one button.
            pholder.Controls.Clear();
            if (chkAll.Checked)
            {
                // If the user cancels the confirm box, OnClientClick returns false and the
                // postback does not happen.
                Button button = new Button { Text = "Gönder", CssClass = "btn1", OnClientClick = "return(confirm('Mesajınız tüm kullanıcılara gönderilsin mi?'))", ID = "btnGonder" };
                button.Click += btnGonder_Click;
                pholder.Controls.Add(button);
            }
            else
            {
                Button button = new Button { Text = "Gönder", CssClass = "btn1", ID = "btnGonder" };
                button.Click += btnGonder_Click;
                pholder.Controls.Add(button);
            }

        }
        /// <summary>
        /// When "all" is unchecked and no names are given, nothing is sent and no message is shown.
        /// </summary>
        protected void btnGonder_Click(object sender, EventArgs e)
        {
            
            if (chkAll.Checked)
            {
                List<Member> list = DALMember.GetAllMemberList();

                foreach (Member member in list)
                {
                    MEMBERMESSAGE m = new MEMBERMESSAGE();
                    m.INBOX = true;
                    m.ISREAD = false;
                    // Looked up again for every recipient. If no member has that login name,
                    // reading .ID throws.
                    m.MEMBERFROM = DALMember.GetByLoginName("quaritix").ID;
                    m.MEMBERTO = member.ID;
                    m.ID = Guid.NewGuid();
                    m.SENTITEM = true;
                    m.SUBJECT = txtSubject.Text;
                    m.DESCRIPTION = rdMessage.Content;
                    m.DATE = DateTime.Now;
                    DALMemberMessage.Update(m);
                }

                MessageAdd(BasePage.MessageType.OK, "Mesajınız tüm üyelere gönderilmiştir.");
            }
            else
                if (String.IsNullOrEmpty(txtUserName.Text) == false)
                {
                    List<MEMBER> list = new List<MEMBER>();
                    // The whole text is trimmed, then split on ';', and each part is trimmed
                    // again. For example "anna; ben ;" gives "anna", "ben" and "". Names with no
                    // matching member are skipped without notice.
                    string[] arrUser = txtUserName.Text.Trim().Split(';');
                    foreach (string c in arrUser)
                    {
                        MEMBER member = DALMember.GetByLoginName(c.Trim());
                        if (member != null)
                            list.Add(member);
                    }

                    // A name listed twice is added twice, so that member gets two messages.
                    foreach (MEMBER member in list)
                    {
                        MEMBERMESSAGE m = new MEMBERMESSAGE();
                        m.INBOX = true;
                        m.ISREAD = false;
                        m.MEMBERFROM = DALMember.GetByLoginName("quaritix").ID;
                        m.MEMBERTO = member.ID;
                        m.ID = Guid.NewGuid();
                        m.SENTITEM = true;
                        m.SUBJECT = txtSubject.Text;
                        m.DESCRIPTION = rdMessage.Content;
                        m.DATE = DateTime.Now;
                        DALMemberMessage.Update(m);
                    }

                    MessageAdd(BasePage.MessageType.OK, "Mesajınız üye/üyelere gönderilmiştir.");
                }
        }
        #endregion
        /// <summary>
        /// Runs after Page_Load in the same postback. It rebuilds the button so the confirm prompt
        /// matches the new checkbox state.
        /// </summary>
        protected void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            pholder.Controls.Clear();
            if (chkAll.Checked)
            {
                Button button = new Button { Text = "Gönder", CssClass = "btn1", OnClientClick = "return(confirm('Mesajınız tüm kullanıcılara gönderilsin mi?'))", ID = "btnGonder" };
                button.Click += btnGonder_Click;
                pholder.Controls.Add(button);
            }
            else
            {
                Button button = new Button { Text = "Gönder", CssClass = "btn1", ID = "btnGonder" };
                button.Click += btnGonder_Click;
                pholder.Controls.Add(button);
            }
        }
    }
}

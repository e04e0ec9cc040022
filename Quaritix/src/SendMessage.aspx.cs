/*
 * Lets a signed-in member write a message either to the MemberId in the query string or as a reply
 * to RefMessageId. When replying, Page_Load fills the subject with "RE: " plus the referenced
 * subject, but only if the member took part in that message. btnSend_Click works out the
 * recipient, builds a MEMBERMESSAGE and saves it through DALMemberMessage.Update.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using System.Linq.Expressions;
using System.Reflection.Emit;

namespace Quaritix
{
    public partial class SendMessage : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            this.ISSECURITYSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The subject is prefilled only when both query values are present; a malformed
            // RefMessageId makes Guid.Parse throw.
            if (!Page.IsPostBack && !string.IsNullOrEmpty(Request.QueryString["MemberId"]) && !string.IsNullOrEmpty(Request.QueryString["RefMessageId"]))
            {
                var refMessage = DALMemberMessage.Get(Guid.Parse(Request.QueryString["RefMessageId"]));
                if (refMessage.MEMBERTO == MEMBER.ID || refMessage.MEMBERFROM == MEMBER.ID)
                    this.txtSubject.Text = "RE: " + refMessage.SUBJECT;
            }
        }

        protected void btnSend_Click(object sender, EventArgs e)
        {
            // Sending needs at least one of the two query values.
            if (!string.IsNullOrEmpty(Request.QueryString["MemberId"]) || !string.IsNullOrEmpty(Request.QueryString["RefMessageId"]))
            {
                if (Validation())
                {
                    int recipientMemberID = 0;

                    Guid refMessageID = Guid.Empty;

                    Guid NewID = Guid.NewGuid();

                    // The recipient starts as MemberId. When replying to a message this member
                    // received, that message's sender replaces it. For example, MemberId=7 and a
                    // reference sent by member 3 to this member gives recipient 3. If this member
                    // sent the referenced message, MemberId stays.
                    if (!string.IsNullOrEmpty(Request.QueryString["MemberId"]))
                        recipientMemberID = Convert.ToInt32(Request.QueryString["MemberId"]);

                    if (!string.IsNullOrEmpty(Request.QueryString["RefMessageId"]))
                    {
                        refMessageID = Guid.Parse(Request.QueryString["RefMessageId"]);
                        MEMBERMESSAGE ms = DALMemberMessage.Get(refMessageID);
                        if (ms.MEMBERTO == MEMBER.ID)
                            recipientMemberID = ms.MEMBERFROM;
                    }

                    // If no recipient is found, for example a reply to one's own message without
                    // MemberId, nothing is saved and no message is shown.
                    if (recipientMemberID > 0)
                    {
                        MEMBERMESSAGE message = new MEMBERMESSAGE();

                        message.INBOX = true;
                        message.ISREAD = false;

                        message.MEMBERFROM = MEMBER.ID;
                        message.MEMBERTO = recipientMemberID;

                        message.ID = NewID;

                        if (refMessageID != Guid.Empty)
                            message.REFMESSAGE = refMessageID;

                        // Whether a sent-item copy is flagged follows the checkbox, while the
                        // inbox flag is always set and the message starts unread.
                        message.SENTITEM = chbSentItem.Checked;
                        message.SUBJECT = txtSubject.Text;
                        message.DESCRIPTION = txtDescription.Text;
                        message.DATE = DateTime.Now;

                        Quaritix.DataLayer.DALMemberMessage.Update(message);

                        MessageAdd(MessageType.Success, "Mesajınız gönderilmiştir.");
                    }
                }
            }
        }

        /// <summary>
        /// Both subject and description must be non-empty; whitespace-only text passes. A failure
        /// adds no user message.
        /// </summary>
        private bool Validation()
        {
            bool IsSuccess = true;
            if (string.IsNullOrEmpty(txtSubject.Text))
                IsSuccess = false;
            if (string.IsNullOrEmpty(txtDescription.Text))
                IsSuccess = false;
            return IsSuccess;
        }
    }
}

/*
 * Shows one private message, named by the MessageId query value, to the logged-in member. If the
 * member is the recipient, the page shows the sender's picture and name and marks the message
 * read. If the member is the sender, it shows the recipient instead. A member who is neither gets
 * an empty page. The reply button opens a popup addressed to the message's other party.
 */
using System;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class MessageDetail : BasePage
    {
        #region Page Events

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the base page sees this page as secured during
            // initialisation.
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        private void InitializePage()
        {
            if (!String.IsNullOrEmpty(Request.QueryString["MessageId"]))
            {
                // Guid.Parse throws a FormatException on a value that is not a valid Guid.
                Guid messageId = Guid.Parse(Request.QueryString["MessageId"]);

                VW_MSG_MEMBERMESSAGE message = DALMemberMessage.GetMessage(messageId);
                if (message != null)
                {
                    // The popup gets the other party's id. For example, if member 7 opens a
                    // message from 12, the call is OpenPopUp('id', 12). If 7 opens one it sent to
                    // 12, the target is also 12.
                    btnReply2.Attributes.Add("onclick", string.Format("OpenPopUp('{0}', {1});", messageId.ToString(), message.MEMBERTO == MEMBER.ID ? message.MEMBERFROM : message.MEMBERTO));
                    // Only the recipient branch updates read status, so a sender viewing its own
                    // message leaves it unchanged.
                    if (message.MEMBERTO == MEMBER.ID)
                    {
                        if (message.MFROMPICTURE.HasValue)
                        {
                            // The picture value becomes a file name such as "{value}_s.jpg".
                            // Members without a picture get the fixed default image.
                            imgMemberPicture.ImageUrl = String.Format("Images/MemberImages/{0}_s.jpg", message.MFROMPICTURE.ToString());
                        }
                        else
                        {
                            imgMemberPicture.ImageUrl = "Images/MemberImages/nopicture0_s.jpg";
                        }

                        lblNameSurname.Text = Server.HtmlEncode(String.Format("{0} {1}", message.MFROMNAME, message.MFROMSURNAME));
                        lblSubject.Text = Server.HtmlEncode(message.SUBJECT);
                        // Site messages from the "quaritix" account are written in the admin's HTML editor.
                        lblMessage.Text = message.MEMBERFROM == DALMember.GetByLoginName("quaritix").ID ? message.DESCRIPTION : Server.HtmlEncode(message.DESCRIPTION);
                        lblDate.Text = message.DATE.ToString();
                        //Message is readed
                        DALMemberMessage.UpdateMessageReadStatus(messageId);
                    }

                    else if (message.MEMBERFROM == MEMBER.ID)
                    {
                        // Mirrors the recipient branch but uses the MTO fields, so the sender sees
                        // who the message went to.
                        if (message.MTOPICTURE.HasValue)
                        {
                            imgMemberPicture.ImageUrl = String.Format("Images/MemberImages/{0}_s.jpg", message.MTOPICTURE.ToString());
                        }
                        else
                        {
                            imgMemberPicture.ImageUrl = "Images/MemberImages/nopicture0_s.jpg";
                        }

                        lblNameSurname.Text = Server.HtmlEncode(String.Format("{0} {1}", message.MTONAME, message.MTOSURNAME));
                        lblSubject.Text = message.SUBJECT;
                        lblMessage.Text = message.DESCRIPTION;
                        lblDate.Text = message.DATE.ToString();
                    }
                }
            }

        }
        #endregion
    }
}

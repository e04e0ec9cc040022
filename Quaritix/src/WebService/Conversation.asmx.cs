/*
 * Runs a two-person chat through session-enabled web methods. An inviter polls an invitation, and
 * the invited member lists, rejects or ignores it. The two parties then send and read messages in
 * a conversation that shares the invitation's id. Each method acts only for a MEMBER with a
 * positive ID who is a party to the record. Results are delimited strings: records end in "~",
 * invitation fields are split by ":", and "#" marks a conversation whose STATUS is 0.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Services;
using Quaritix.DataLayer;
using System.Web.Services.Protocols;

namespace Quaritix.WebService
{
    /// <summary>
    /// MEMBER and GetParameterByCode, used by every method here, come from BaseService.
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Conversation : BaseService
    {
        [WebMethod(EnableSession = true)]
        public string GetConversationMessages(string conversationID)
        {
            // The empty string comes back for a non-positive MEMBER.ID, an unknown conversation or
            // a non-party, as well as for a conversation with no messages.
            string messages = string.Empty;
            if (MEMBER.ID > 0)
            {
                // Guid.Parse throws FormatException on a malformed id before any lookup is made.
                CONVERSATION convers = DALConversation.GetAdo(Guid.Parse(conversationID));
                // Only the two members of the conversation read its messages.
                if (convers != null && (convers.MEMBERFROM == MEMBER.ID || convers.MEMBERTO == MEMBER.ID))
                {

                    // Reads the last N details, where N is the ConversationMsgCount parameter,
                    // then orders them by DATE so the oldest comes first.
                    foreach (CONVERSATIONDETAIL message in DALConversationDetail.GetLastMessages(convers.ID,Convert.ToInt32(GetParameterByCode("ConversationMsgCount"))).OrderBy(p=>p.DATE))
                    {

                        // Name and text are HTML-encoded and each record ends in "~"; two messages
                        // give "A B : hi~C D : yo~", trailing "~" included.
                        messages += (HttpUtility.HtmlEncode(message.NAME + " " + message.SURNAME) + " : " + HttpUtility.HtmlEncode(message.MESSAGE) + "~");
                    }
                    // A STATUS of 0 throws away the built list and returns only "#".
                    if (convers.STATUS == 0)
                    {
                        messages = "#";
                    }
                }
            }
            return messages;
        }

        [WebMethod(EnableSession = true)]
        public void SendMessage(string conversationID, string message)
        {
            // The conversation has its invitation's id; only the inviter and the invited member write to it.
            INVITATION inv = DALInvitation.GetAdo(Guid.Parse(conversationID));
            if (MEMBER.ID > 0 && inv != null && (inv.MEMBERID == MEMBER.ID || inv.INVITEDMEMBERID == MEMBER.ID))
            {
                // The sender's login name, name and surname are copied from MEMBER, so readers
                // show the name stored at send time.
                DALConversationDetail.InsertAdo(new CONVERSATIONDETAIL()
                {
                    ID = Guid.NewGuid(),
                    CONVERSATIONID = Guid.Parse(conversationID),
                    DATE = DateTime.Now,
                    MESSAGE = message.Replace("~", ""),
                    MEMBERID = MEMBER.ID,
                    LOGINNAME = MEMBER.LOGINNAME,
                    NAME = MEMBER.NAME,
                    SURNAME = MEMBER.SURNAME
                });
            }
        }
        /// <summary>
        /// Either party may close the conversation; the PASSİVE status is written back through
        /// UpdateAdo.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public void UserLeave(string conversationID)
        {
            if (MEMBER.ID > 0)
            {
                CONVERSATION convers = DALConversation.GetAdo(Guid.Parse(conversationID));
                if (convers != null && (convers.MEMBERFROM == MEMBER.ID || convers.MEMBERTO == MEMBER.ID))
                {
                    convers.STATUS = (byte)YazinSınıfı.STATUS.PASSİVE;
                    DALConversation.UpdateAdo(convers);
                }
            }
        }
        /// <summary>
        /// Returns "Accepted", "Invited", "Missed", "Rejected" or an empty string to the inviter.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string GetInvationStatus(string invationID)
        {
            string status = string.Empty;
            if (MEMBER.ID > 0)
            {
                INVITATION inv = DALInvitation.GetAdo(Guid.Parse(invationID));
                // Only the inviter polls the status of an invitation.
                if (inv != null && inv.MEMBERID == MEMBER.ID)
                {
                    // An Application entry keyed by the invitation id holding "OK" is shared
                    // across sessions and is checked before the stored status; a match returns
                    // "Accepted" at once.
                    if (Application[inv.ID.ToString()]!=null)
                    {
                        string invStatus = Application[inv.ID.ToString()].ToString();
                        if (invStatus== "OK")
                        {
                            inv.STATUS = (byte)InvitationStatus.ACCEPTED;
                            status = "Accepted";
                            return status;
                        }
                    }
                    switch (inv.STATUS)
                    {
                        case (byte)InvitationStatus.SENDED:
                        case (byte)InvitationStatus.IGNORED:
                            // Each poll while the invitation is SENDED or IGNORED counts one
                            // request. With the parameter at 10, a stored count of 10 becomes 11,
                            // which exceeds the limit, so the result is MISSED and "Missed".
                            inv.REQUESTCOUNT += 1;
                            if (inv.REQUESTCOUNT > Convert.ToInt32(GetParameterByCode("ConversationInvitationCount")))
                            {
                                status = "Missed";
                                inv.STATUS = (byte)InvitationStatus.MISSED;
                            }
                            else
                            {
                                status = "Invited";
                            }
                            // The raised count is saved in both branches, so the limit is reached
                            // across successive polls.
                            DALInvitation.Update(inv);
                            break;
                        case (byte)InvitationStatus.MISSED:
                            status = "Missed";
                            break;
                        case (byte)InvitationStatus.REJECTED:
                            status = "Rejected";
                            break;
                        case (byte)InvitationStatus.ACCEPTED:
                            status = "Accepted";
                            break;
                        default:
                            break;
                    }
                }
            }
            return status;
        }
        /// <summary>
        /// Fields are id, login name, gender name, age, location, picture id, name and surname,
        /// joined by ":"; the final "~" is trimmed.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public string GetInvations()
        {
            string retVal = string.Empty;
            bool isAllowed = true;
            INVITATION invitation = new INVITATION();

            if (MEMBER.ID > 0)
            {
                foreach (VW_INVITATIONS inv in DALInvitation.GetUserInvitations(MEMBER.ID))
                {
                    // Invitations from a member on the caller's forbid list are neither listed nor
                    // updated.
                    isAllowed = !DALUserForbid.IsUserInForbidList(MEMBER.ID, inv.MEMBERID);
                    // Each invitation is reloaded by id so that its raised count can be written
                    // back.
                    invitation = DALInvitation.Get(inv.ID);
                    invitation.REQUESTCOUNT += 1;
                    if (isAllowed)
                    {
                        if (inv.REQUESTCOUNT <= Convert.ToInt32(GetParameterByCode("ConversationInvitationCount")))
                        {
                            retVal += inv.ID.ToString() + ":" + inv.LOGINNAME + ":" + inv.GERNDERNAME + ":" + inv.AGE.ToString() + ":" + inv.LOCATION + ":" + inv.PICTUREID + ":" + inv.NAME + ":" + inv.SURNAME + "~";
                        }
                        else
                        {
                            // Past the limit, the invitation is left out of the list and stored as
                            // MISSED, which GetInvationStatus then reports to the inviter.
                            invitation.STATUS = (byte)InvitationStatus.MISSED;
                        }
                        DALInvitation.Update(invitation);
                    }
                }
                retVal = retVal.TrimEnd('~');
            }
            return retVal;
        }

        /// <summary>
        /// Only the invited member may reject. The stored REJECTED status makes the inviter's poll
        /// return "Rejected".
        /// </summary>
        [WebMethod(EnableSession = true)]
        public void RejectInvitation(string invationID)
        {
            if (MEMBER.ID > 0)
            {
                INVITATION inv = DALInvitation.GetAdo(Guid.Parse(invationID));
                if (inv != null && inv.INVITEDMEMBERID == MEMBER.ID)
                {
                    inv.STATUS = (byte)InvitationStatus.REJECTED;
                    DALInvitation.Update(inv);
                }
            }
        }

        /// <summary>
        /// IGNORED is counted in GetInvationStatus the same way as SENDED, so an ignored invitation
        /// can still end MISSED.
        /// </summary>
        [WebMethod(EnableSession = true)]
        public void IgnoreInvitation(string invationID)
        {
            if (MEMBER.ID > 0)
            {
                INVITATION inv = DALInvitation.GetAdo(Guid.Parse(invationID));
                if (inv != null && inv.INVITEDMEMBERID == MEMBER.ID)
                {
                    inv.STATUS = (byte)InvitationStatus.IGNORED;
                    DALInvitation.Update(inv);
                }
            }
        }

    }
}

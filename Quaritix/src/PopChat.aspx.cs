/*
 * Opens a popup chat with another member in one of two modes chosen by the query string. With
 * MemberId, the current member invites that online member: a new invitation is saved, and its id
 * is stored in application state (mapped to the invitee's id) and in a hidden field. With ID, the
 * invited member accepts: ownership is checked, the application entry is switched to "OK", a
 * conversation record is saved and the invitation is marked accepted. Both modes show the other
 * member's profile details.
 */
using System;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class PopChat : BasePage
    {

        #region Page Events
        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the base page's initialisation already sees the flag.
            ISSECURITYSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request, so postbacks do not create a second invitation.
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        private void InitializePage()
        {
            // MemberId is checked first; if both parameters are present, ID is ignored.
            if (!String.IsNullOrEmpty(Request.QueryString["MemberId"]))
            {

                VW_ONLINEMEMBERS member = DALOnlineMember.GetByID(Convert.ToInt32(Request.QueryString["MemberId"]));

                if (member != null)
                {
                    INVITATION invitation = new INVITATION();
                    invitation.ID = Guid.NewGuid();
                    invitation.MEMBERID = MEMBER.ID;
                    invitation.INVITEDMEMBERID = member.ID;
                    invitation.STATUS = (int)InvitationStatus.Invited;
                    invitation.REQUESTCOUNT = 0;
                    DALInvitation.Update(invitation);
                    // The accept branch reads this entry, keyed by invitation id, and compares it
                    // with the accepting member's id.
                    Application[invitation.ID.ToString()] = member.ID;
                    hdnConversationID.Value = invitation.ID.ToString();
                    imgUser.ImageUrl = "/Images/MemberImages/" + member.PICTUREID + "_s.jpg";
                    lblLoginName.Text = Server.HtmlEncode(member.NAME + " " + member.sURNAME);
                    lblLocation.Text = Server.HtmlEncode(member.LOCATION);
                    lblGenderName.Text = member.GERNDERNAME;
                    lblAge.Text = member.AGE.HasValue ? member.AGE.Value.ToString() : "";
                }
            }
            else if (!String.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                INVITATION coninvite = DALInvitation.Get(Guid.Parse(Request.QueryString["ID"]));
                // Only the invited member may accept; any other member gets an empty page and the
                // invitation stays unchanged.
                if (coninvite != null && coninvite.INVITEDMEMBERID == MEMBER.ID)
                {
                    VW_ONLINEMEMBERS member = DALOnlineMember.GetByID(coninvite.MEMBERID);
                    if (member != null)
                    {
                        // A missing entry converts to 0, so it is replaced only when it holds this
                        // member's id.
                        if (Convert.ToInt32(Application[coninvite.ID.ToString()]) == MEMBER.ID)
                            Application[coninvite.ID.ToString()] = "OK";
                        hdnConversationID.Value = coninvite.ID.ToString();
                        DALConversation.UpdateAdo(
                            new CONVERSATION
                                {ID = coninvite.ID, MEMBERFROM = coninvite.MEMBERID, MEMBERTO = coninvite.INVITEDMEMBERID, STATUS = 1});

                        imgUser.ImageUrl = "/Images/MemberImages/" + member.PICTUREID + "_s.jpg";
                        lblLoginName.Text = Server.HtmlEncode(member.NAME + " " + member.sURNAME);
                        lblLocation.Text = Server.HtmlEncode(member.LOCATION);
                        lblGenderName.Text = member.GERNDERNAME;
                        if (member.AGE.HasValue)
                            lblAge.Text = member.AGE.Value.ToString();
                        hdnConversationID.Value = coninvite.ID.ToString();
                    }
                    // Runs even when the inviter is no longer online, because it sits outside the
                    // member null check.
                    coninvite.STATUS = (int)InvitationStatus.Accepted;
                    DALInvitation.Update(coninvite);
                }
            }
        }

        #endregion

    }
}

/*
 * Shows the signed-in member's friend invites and handles accepting or ignoring them. The security
 * flag is set before base initialization. The list is bound on the first request. Each repeater
 * command takes the inviting member's id from its command argument, then rebinds the list so the
 * handled invite's new state is shown.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class FriendInvites : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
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
            // Nothing is bound when MEMBER.ID is 0 or less, so the repeater stays empty.
            if (MEMBER.ID > 0)
            {
                rptList.DataSource = DALMember.GetMember_Invites(MEMBER.ID);
                rptList.DataBind();
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Accept")
            {
                MEMBERFRIEND friend = new MEMBERFRIEND();
                friend.MEMBERID = MEMBER.ID;
                friend.FRIENDMEMBERID =Convert.ToInt32(e.CommandArgument);
                friend.DATE = DateTime.Now;
                // Accepting writes two friendship rows, one in each direction: this row lists the
                // current member as the inviter's friend, and the next call lists the inviter as
                // the current member's friend. Only after both is the invite marked accepted.
                DALMember.AddFriend(new MEMBERFRIEND {DATE=DateTime.Now,FRIENDMEMBERID=MEMBER.ID,MEMBERID=Convert.ToInt32(e.CommandArgument) });

                DALMember.AddFriend(friend);
                DALMember.AcceptFriendInvite(Convert.ToInt32(e.CommandArgument), MEMBER.ID);
                MessageAdd(MessageType.Success, "Arkadaşlık isteği kabul edilmiştir.");
                InitializePage();
            }
            else if (e.CommandName == "Ignore")
            {
                // The inviter's id and the current member's id are passed in the same order as in
                // AcceptFriendInvite.
                DALMember.DeleteFriendInvite(Convert.ToInt32(e.CommandArgument), MEMBER.ID);
                MessageAdd(MessageType.Success, "Arkadaşlık isteği reddedilmiştir.");
                InitializePage();
            }
        }
    }
}

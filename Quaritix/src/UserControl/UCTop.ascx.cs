/*
 * Header control that on the first request shows a member with a positive id their name, pending
 * friend-invite count and inbox message count, and hides these for anyone else. It also shows
 * exactly one of the member and non-member sub-controls. While view state is enabled, the Visible
 * and Text values set here persist across postbacks, which is why they are set only once.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public partial class UCTop : BaseControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (MEMBER.ID > 0)
                {
                    lnkFriendAddCount.Text = DALMember.getMemberFriendInviteCount(MEMBER.ID) + " kişi eklemek istiyor.";
                    lnkFriendAddCount.Visible = true;
                    rnt1.Visible = true;
                    // Name parts are joined before encoding, so markup in any of them is shown as
                    // text.
                    ltrUser.Text = HttpUtility.HtmlEncode(MEMBER.NAME + " " + MEMBER.SURNAME + " ( " + MEMBER.LOGINNAME + " )");
                    ltrUser.Visible = true;
                    lnkMessageCount.Visible = true;
                    lnkMessageCount.Text = DALMemberMessage.GetInboxMessagesCount(MEMBER.ID) + " adet mesajınız bulunmaktadır.";
                }
                else
                {
                    rnt1.Visible = false;
                    ltrUser.Visible = false;
                    lnkFriendAddCount.Visible = false;
                    lnkMessageCount.Visible = false;
                }

                UCMember1.Visible = (MEMBER.ID > 0);
                UCNonMember1.Visible = !UCMember1.Visible;
            }
        }
    }
}

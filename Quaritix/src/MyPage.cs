/*
 * Member home page: on first load, for a signed-in MEMBER, it shows the profile menu and the
 * counts of unread messages and friend invites.
 */
using System;
using Quaritix.DataLayer;

namespace Quaritix
{
	public partial class MyPage : BasePage
	{
	
		protected override void OnInit(EventArgs e)
		{
			this.ISSECURITYSITE = true;

            base.OnInit(e);
		}
			
		/// <summary>
		/// Sayfa ilk yüklendiğinde yapılacaklar.
		/// </summary>

		protected void Page_Load(object sender, EventArgs e)
		{
			if (!Page.IsPostBack)
			{
				InitializePage();
			}
		}

        private void InitializePage()
        {

            if (MEMBER != null && MEMBER.ID > 0)
            {
                ProfileMenu1.Visible = true;
                // A count of 3 gives "3 yeni mesajınız var."; when no member is set, the links
                // keep their markup text.
                lnkNewMessage.Text =  DALMember.getMemberNonReadMessageCount(MEMBER.ID) + " yeni mesajınız var.";
                lnkFriendAddCount.Text =  DALMember.getMemberFriendInviteCount(MEMBER.ID)  + " kişi eklemek istiyor.";
            }
       
        }
	
	}
}

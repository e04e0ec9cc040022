/*
 * Lists the signed-in member's friends and lets them remove one; the delete button's
 * CommandArgument carries the friend's login name, which is resolved to an id before the removal,
 * and the list is then rebound.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Web.Services;

namespace Quaritix
{
    public partial class MyFriends : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            this.ISSECURITYSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                this.InitializePage();
            }
        }

        private void InitializePage()
        {
            // The list is bound only for a member with a positive id; otherwise the repeater stays
            // empty.
            if (MEMBER != null && MEMBER.ID > 0)
            {
                ProfileMenu1.Visible = true;
                rptList.DataSource = DALMember.GetMemberFriends(MEMBER.ID);
                rptList.DataBind();
            }
        }

        protected void btnDelete_Click(object sender, EventArgs e)
        {
            bool Success = DALFriend.DeleteFromFriendList(MEMBER.ID, DALMember.GetByLoginName((sender as ImageButton).CommandArgument).ID);
            // A message appears only on success, but the list is rebound either way.
            if (Success) MessageAdd(MessageType.Success, "İşleminiz başarı ile yapıldı.");
            InitializePage();
        }
    }
}

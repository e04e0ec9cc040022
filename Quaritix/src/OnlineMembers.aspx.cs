/*
 * Lists online members for the signed-in member on first load. For each row, it adds a chat link
 * that shows only for friends, and it hides the add-friend button when a relation already exists.
 * The AddFriends command stores an invitation and reports success.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class OnlineMembers : BasePage
    {
        /// <summary>
        /// Returns an empty string until a value is set.
        /// </summary>
        public string LoginName
        {
            get
            {
                if (ViewState["LoginName"] == null)
                {
                    ViewState["LoginName"] = "";
                }
                return ViewState["LoginName"].ToString();
            }
            set { ViewState["LoginName"] = value; }
        }
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                FillList();
            }
        }
        private void FillList()
        {
            rptList.DataSource = DALOnlineMember.GetAllByAdo(MEMBER.ID);
            rptList.DataBind();
        }

        private string visible;

        public string VISIBLE
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// Handles only data rows, not header, footer or separator rows. hdnID holds the row's
        /// member id; Int32.Parse throws if it is not numeric.
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdnID = e.Item.FindControl("hdnID") as HiddenField;
                Literal ltrChat = e.Item.FindControl("ltrChat") as Literal;
                // The chat link is always rendered but shown only when IsFriend holds for this
                // pair; the member id is encoded before it goes inside the onclick script.
                string str = "<a id=\"chatLink\" class=\"btn2 fright\" href='javascript:void(0)' onclick=\"window.open('/PopChat.aspx?MemberId=" + EncodeForScriptUrl(hdnID.Value) + "','','height=600,width=700,fullscreen=0,location=0,menubar=0,resizable=0,scrollbars=0,status=0,toolbar=0,titlebar=0')\" style='display:" + (DALFriend.IsFriend(MEMBER.ID, Int32.Parse(hdnID.Value)) ? "block" : "none") + "' >Sohbet</a>";
                ltrChat.Text = str;


                LinkButton btnAddToFriends = e.Item.FindControl("btnAddToFriends") as LinkButton;


                if (btnAddToFriends != null)
                {
                    // A non-null result means the two members are already related, so the add
                    // button is hidden.
                    if (DALMember.IsMyFriend(Int32.Parse(hdnID.Value), MEMBER.ID) != null)
                    {
                        btnAddToFriends.Visible = false;
                    }
                }
            }

        }

        /// <summary>
        /// The order matters: URL-encoding fits the value into the query string, JavaScript
        /// encoding fits it into the single-quoted script string, and HTML attribute encoding fits
        /// it into the double-quoted onclick. Null becomes an empty string.
        /// </summary>
        private static string EncodeForScriptUrl(object value)
        {
            string text = value == null ? String.Empty : value.ToString();
            return HttpUtility.HtmlAttributeEncode(HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(text)));
        }

        protected void rptList_OnItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            //Arkadaşlara Ekle
            if (e.CommandName == "AddFriends")
            {
                // The member is looked up from the command argument. The invitation is stored with
                // a null STATUS and the current time, and the message is added only when Update
                // returns a count above 0.
                VW_POPMEMBER vpm = DALMember.GetPopMember(e.CommandArgument.ToString());
                if (DALMemberInvite.Update(new MEMBERINVITE
                {
                    MEMEBERID = MEMBER.ID,
                    INVITEDMEMBERID = vpm.ID,
                    STATUS = null,
                    DATE = DateTime.Now

                }) > 0)
                {
                    MessageAdd(MessageType.SUCCESS, "Arkadaşlık isteğiniz gönderilmiştir.");
                }
            }
        }

    }
}

/*
 * Shows a member's public profile, chosen by the LoginName query string, in a popup page. On first
 * load it reads the member and fills the labels with HTML-encoded text. It then binds the member's
 * approved articles, binds their friends if the member allows it, and decides which buttons the
 * viewing member sees. LoginName, MemberId and PICTUREID are held in ViewState so the add-friend
 * and send-message handlers can look the member up again on postback.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class PopProfile : BasePage
    {
        /// <summary>
        /// active and tab hold class text that InitializePage sets depending on whether the friend
        /// list is shown.
        /// </summary>
        private string _active;

        public string active
        {
            get { return _active; }
            set { _active = value; }
        }

        private string _tab;

        public string tab
        {
            get { return _tab; }
            set { _tab = value; }
        }


        /// <summary>
        /// Marks the page with the security-site flag before base initialization.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>
        /// The username.
        /// </value>
        public string LoginName
        {
            // Returns an empty string, never null, when nothing has been stored.
            get
            {
                if (ViewState["LoginName"] == null)
                {
                    ViewState["LoginName"] = "";
                }
                return ViewState["LoginName"].ToString();
            }
            set
            {
                ViewState["LoginName"] = value;
            }
        }
        /// <summary>
        /// Returns 0 when no member has been stored.
        /// </summary>
        public Int32 MemberId
        {
            get
            {
                if (ViewState["MemberId"] == null)
                {
                    ViewState["MemberId"] = 0;
                }
                return Convert.ToInt32(ViewState["MemberId"]);
            }
            set
            {
                ViewState["MemberId"] = value;
            }
        }

        public string PICTUREID
        {
            get
            {
                if (ViewState["PICTUREID"] == null)
                {
                    ViewState["PICTUREID"] = "";
                }
                return ViewState["PICTUREID"].ToString();
            }
            set
            {
                ViewState["PICTUREID"] = value;
            }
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
            // A missing or empty query value keeps the ViewState LoginName; if that is empty as
            // well, nothing is loaded.
            if (!string.IsNullOrEmpty(Request.QueryString["LoginName"]))
            {
                LoginName = Request.QueryString["LoginName"].ToString();
            }

            if (!string.IsNullOrEmpty(LoginName))
            {
                VW_POPMEMBER member = DALMember.GetPopMember(LoginName);
                if (member != null)
                {
                    this.lblLOGINNAME.Text = HttpUtility.HtmlEncode(member.NAME + " " + member.SURNAME);
                    lblLOCATION.Text = HttpUtility.HtmlEncode(member.LOCATION);
                    lblGERNDERNAME.Text = HttpUtility.HtmlEncode(member.GERNDERNAME);
                    // A null age shows as an empty label.
                    lblAGE.Text = member.AGE.HasValue ? member.AGE.Value.ToString() : "";
                    PICTUREID = member.PICTUREID;
                    MemberId = member.ID;
                    // The client handler opens a modal for SendMessage.aspx with this member's id.
                    sendMsg.Attributes.Add("onclick", "ShowModal('SendMessage.aspx?MemberId=" + MemberId + "', 600, 400, 'Mesaj Gönder');");
                    // On the viewer's own profile, both the friend and message actions are hidden.
                    if (member.ID == MEMBER.ID)
                    {
                        btnAddToFriends.Visible = false;
                        sendMsg.Visible = false;
                    }

                    // Any non-null result from IsMyFriend hides the add-friend button.
                    if (DALMember.IsMyFriend(member.ID, MEMBER.ID) != null)
                    {
                        btnAddToFriends.Visible = false;
                    }
                    // Only a SHOWFRIENDLIST of true shows and binds the friend list. False or null
                    // hides it and sets active along with the "tabdiv active" class text.
                    if (member.SHOWFRIENDLIST == true)
                    {
                        showFriend.Visible = true;
                        tab = "tabdiv";
                        FillUserFriends(member.ID);
                    }
                    else
                    {
                        showFriend.Visible = false;
                        active = "active";
                        tab = "tabdiv active";
                    }

                    FillUserArticles(member.ID);

                }
            }
        }
        protected void btnAddToFriends_Click(object sender, EventArgs e)
        {
            // Reads the member again from the LoginName kept in ViewState. The invite goes from
            // the current member to this one with a null STATUS and the current time, and success
            // is reported only when Update returns more than 0.
            VW_POPMEMBER member = DALMember.GetPopMember(LoginName);
            if (DALMemberInvite.Update(new MEMBERINVITE() { MEMEBERID = MEMBER.ID, INVITEDMEMBERID = member.ID, STATUS = null, DATE = DateTime.Now }) > 0)
            {
                MessageAdd(MessageType.Success, "Arkadaşlık isteğiniz gönderilmiştir.");
            }
        }

        private void FillUserFriends(int userId)
        {
            rptList.DataSource = DALMember.GetMemberFriends(userId);
            rptList.DataBind();
        }

        private void FillUserArticles(int userId)
        {
            rptNew.DataSource = DALArticle.GetApprovedUserArticles(userId);
            rptNew.DataBind();
        }

        protected void btnSendMessage_Click(object sender, EventArgs e)
        {
            VW_POPMEMBER member = DALMember.GetPopMember(LoginName);
            // Registers a client call to popitup_cAdd with the member's id.
            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "popitup_cAdd", "popitup_cAdd('" + member.ID + "');", true);
        }

    }
}

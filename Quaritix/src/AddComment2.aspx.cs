/// <summary>
/// Eklenen yorumların admin tarafından kod yazmadan da yazılabilmeceği
/// bir sayfa lazım oldu web page a uygun hale getirdim.
/// </summary>
namespace Quaritix
{
    using System;
    using System.Web.UI;
    using Quaritix.DataLayer;


    /// <summary>
    /// Sample2 - For Contents Page 
    /// </summary>
    public partial class AddComment2 : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }

        protected void btnKaydet_Click(object sender, EventArgs e)
        {
            // An empty comment is rejected with a visible error before the query string is read.
            if (string.IsNullOrEmpty(this.txtComment.Text))
            {
                this.MessageAdd(MessageType.Error, "Lütfen bir mesaj giriniz.");
                return;
            }

            // A missing contentID ends the handler silently, with no message and without closing
            // the popup.
            if (string.IsNullOrEmpty(this.Request.QueryString["contentID"]))
            {
                return;
            }

            // A non-numeric contentID makes int.Parse throw here.
            int contentId = int.Parse(this.Request.QueryString["contentID"].ToString());


            // If the content can't be found, the popup is closed without saving or showing a
            // message.
            if (DALContent.GET(contentId) == null)
            {
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
                return;
            }

            // ISAPPROVED is left null so the comment waits for admin approval, and each click
            // creates a new Guid ID.
            var comment = new CON_CONTENTCOMMENT
            {
                DATE = DateTime.Now,
                DESCRIPTION = this.txtComment.Text,
                ISAPPROVED = null,
                MEMBERID = this.MEMBER.ID,
                CONTENTID = contentId,
                ID = Guid.NewGuid()
            };

            DALComment.Update(comment);

            this.MessageAdd(MessageType.Success, "Yorumunuz kayıt edildi. Admin onayından sonra gösterilecektir. ");
            // Registers the client-side PopupClosed() call so it runs when the response loads,
            // after the success message is queued.
            ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
        }
    }
}

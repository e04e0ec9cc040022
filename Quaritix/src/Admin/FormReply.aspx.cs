/*
 * Shows one submitted form entry read-only and lets an admin post an answer to it. On first load
 * the form ID moves from the query string into view state, and LoadInfo fills the labels from that
 * record with HTML-encoded values. On send, a non-empty answer is saved as a reply row for that
 * ID. When that save returns a positive value, the form record is read again, marked active and
 * saved, and a reply mail is queued to the form's email address with the original text and the
 * answer.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class FormReply : Quaritix.DataLayer.BasePage
    {
        public int FormID
        {
            // The first read stores 0, so later reads always convert a value. 0 means no form is
            // chosen, and Initialize then skips loading.
            get { if (ViewState["FormID"] == null) ViewState["FormID"] = 0; return Convert.ToInt32(ViewState["FormID"]); }
            set { ViewState["FormID"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks keep FormID from view state and the labels keep their values, so the query
            // string is read only once.
            if (!Page.IsPostBack)
            {
                Initialize();
            }
        }

        public void Initialize()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["FormID"]))
            {
                // Convert.ToInt32 throws on a non-numeric value. An ID of 0 or below leaves every
                // label empty.
                FormID = Convert.ToInt32(Request.QueryString["FormID"]);
            }
            if (FormID > 0)
            {
               LoadInfo();
            }
        }

        public void LoadInfo()
        {
            SYS_FORM _form = DALForms.Get(FormID);
            if (_form != null)
            {
                // Encoding makes submitted text display as plain text instead of being parsed as
                // markup.
                lblFirmName.Text = HttpUtility.HtmlEncode(_form.FIRMNAME);
                lblPerson.Text = HttpUtility.HtmlEncode(_form.PERSON);
                lblPhone.Text = HttpUtility.HtmlEncode(_form.PHONE);
                lblFax.Text = HttpUtility.HtmlEncode(_form.FAX);
                lblEmail.Text = HttpUtility.HtmlEncode(_form.EMAIL);
                lblAddress.Text = HttpUtility.HtmlEncode(_form.ADDRESS);
                lblDescription.Text = HttpUtility.HtmlEncode(_form.SUGGESTION);
            }
        }

        protected void btnSend_onclick(object sender, EventArgs e)
        {
            // An empty answer saves nothing and only adds the error message.
            if (!string.IsNullOrEmpty(txtContent.Text))
            {

                SYS_FORMSREPLY newReply = new SYS_FORMSREPLY();
                newReply.FORMID = FormID;
                newReply.CREATEDATE = DateTime.Now;
                newReply.ANSWER = txtContent.Text;
                SYS_FORM newForm = new SYS_FORM();
                // The form flag and the mail depend on this result. If the save returns 0, the
                // form stays unchanged and no mail is queued.
                if (DALFormsReply.Update(newReply) > 0)
                {
                   // active datafield update
                    newForm = DALForms.Get(FormID);
                    // A null record or an ID of 0 skips the active flag, but the mail below still
                    // needs only a non-null record.
                    if (newForm != null && newForm.ID > 0)
                    {
                        newForm.ACTIVE = true;
                        DALForms.Update(newForm);
                    }
                   // queue reply mail
                    if (newForm != null)
                        DALMailQueue.GetMailforMailQueueContactUsReply(newForm.EMAIL,newForm.SUGGESTION, newReply.ANSWER, newForm.PERSON, newForm.FORMTYPE);
                }
                MessageAdd(BasePage.MessageType.Success, "Mesaj Başarı ile Gönderildi");
            }
            else
            {
                MessageAdd(BasePage.MessageType.Error, "İçerik Kısmı Boş Bırakılamaz!!!");
            }
        }
    }
}

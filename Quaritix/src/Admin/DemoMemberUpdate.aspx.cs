/*
 * Admin popup form that records a demo request entered by hand. The first load fills the city
 * dropdown from DALCity and shows today's date. The save button checks the four text fields,
 * builds a MEM_DEMOREQUEST and hands it to DALMemberDemoRequest.Update, closing the popup on a
 * positive result.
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
    public class DemoMemberUpdate : BasePage
    {
        protected HtmlForm form1;
        protected ScriptManager scrptmngr;
        protected UpdatePanel up;
        protected TextBox txtAd;
        protected TextBox txtSoyad;
        protected TextBox txtMail;
        protected TextBox txtTelefon;
        protected Label lblTarih;
        protected DropDownList ddlSehir;
        protected Button btnKaydet;

        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                lblTarih.Text = DateTime.Now.ToShortDateString();
                var q = DALCity.GetAllList();
                ddlSehir.DataValueField = "ID";
                ddlSehir.DataTextField = "NAME";
                ddlSehir.DataSource = q;
                ddlSehir.DataBind();
            }
        }

        /// <summary>
        /// Name, surname, mail and phone must all be non-empty; the else-if chain stops at the
        /// first empty one. Whitespace-only text passes.
        /// </summary>
        private bool Validation()
        {
            bool valid = true;
            if (String.IsNullOrEmpty(txtAd.Text))
            {
                valid = false;
            }
            else if (string.IsNullOrEmpty(txtSoyad.Text))
            {
                valid = false;
            }
            else if (string.IsNullOrEmpty(txtMail.Text))
            {
                valid = false;
            }
            else if (string.IsNullOrEmpty(txtTelefon.Text))
            {

                valid = false;
            }
            return valid;
        }
        protected void btnKaydet_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                // REQUESTDATE is today's date with the time dropped by formatting and reparsing
                // the short date string in the current culture. CITYID is the selected city's ID
                // value.
                MEM_DEMOREQUEST request = new MEM_DEMOREQUEST()
                {
                    NAME = txtAd.Text,
                    SURNAME = txtSoyad.Text,
                    PHONENUMBER = txtTelefon.Text,
                    EMAIL = txtMail.Text,
                    REQUESTDATE = Convert.ToDateTime(DateTime.Now.ToShortDateString()),
                    CITYID = Int32.Parse(ddlSehir.SelectedItem.Value),
                    // LOGINNAME and PASSWORD are not nullable in the model; an admin-added request has neither.
                    LOGINNAME = string.Empty, PASSWORD = string.Empty
                };

                int result = DALMemberDemoRequest.Update(request);
                // Only a positive result shows the message and runs the client-side PopupClosed;
                // zero or less shows nothing.
                if (result > 0)
                {
                    MessageAdd(MessageType.Info, "Demo eklenmiştir.");
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
                }
            }
            else
            {
                MessageAdd(BasePage.MessageType.Error, "Lütfen bütün alanlarını doldurunuz.");
            }
        }
    }
}

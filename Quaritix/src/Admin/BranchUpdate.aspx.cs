using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public class BrancheUpdate : BasePage
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected ScriptManager sm;
        protected UpdatePanel UpdatePanel1;
        protected TextBox txtBrancheName;
        protected TextBox txtDesc;
        protected TextBox txtPhone;
        protected TextBox txtFax;
        protected TextBox txtZone;
        protected TextBox txtEmail;
        protected CheckBox chbStatus;
        protected Button btnSave;

        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected int BrancheId
        {
            get
            {
                if (Request.QueryString["BrancheId"] == null)
                {
                    ViewState["BrancheId"] = 0;
                }
                return Convert.ToInt32(Request.QueryString["BrancheId"]);
            }
            set { ViewState["BrancheId"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }
        protected void InitializePage()
        {
            if (BrancheId != 0)
            {
                BRANCHES bra = DALBranche.Get(BrancheId);
                if (bra != null)
                {
                    txtBrancheName.Text = bra.NAME;
                    txtDesc.Text = bra.DESCRIPTION;
                    txtPhone.Text = bra.PHONE;
                    txtFax.Text = bra.FAX;
                    txtZone.Text = bra.ZONE;
                    chbStatus.Checked = bra.STATUS;
                }
            }
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                BRANCHES bra;
                if (BrancheId == 0)
                {
                    bra = new BRANCHES();
                    bra.SORT = DALBranche.GetMaxSort() + 1;
                }
                else
                {
                    bra = DALBranche.Get(BrancheId);
                }

                bra.NAME = txtBrancheName.Text;
                bra.DESCRIPTION = txtDesc.Text;
                bra.PHONE = txtPhone.Text;
                bra.FAX = txtFax.Text;
                bra.ZONE = txtZone.Text;

                if (!string.IsNullOrEmpty(txtEmail.Text))
                    bra.EMAIL = MailReplace(txtEmail.Text);

                bra.STATUS = chbStatus.Checked;
                if (DALBranche.Update(bra) > 0)
                {
                    MessageAdd(MessageType.Info, txtBrancheName.Text + " isimli şehir eklenmiştir.");
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
                }
            }
        }
        private string MailReplace(string text)
        {
            string x = text.ToLower();
            x = x.Replace("ü", "u");
            x = x.Replace("ğ", "g");
            x = x.Replace("ş", "s");
            x = x.Replace("ç", "c");
            x = x.Replace("ö", "o");
            x = x.Replace("İ", "i");
            x = x.Replace("ı", "i");
            return x;
        }
        protected bool Validation()
        {
            bool result = true;

            if (string.IsNullOrEmpty(txtBrancheName.Text))
            {
                result = false;
                MessageAdd(MessageType.Warning, "Lütfen şehrin adını giriniz.");
            }
            if (string.IsNullOrEmpty(txtPhone.Text) || string.IsNullOrEmpty(txtFax.Text))
            {
                result = false;
                MessageAdd(MessageType.Warning, "Telefon ya da fax numarası giriniz.");
            }
            if (string.IsNullOrEmpty(txtZone.Text))
            {
                result = false;
                MessageAdd(MessageType.Warning, "Lütfen bölge giriniz.");
            }
            if (!string.IsNullOrEmpty(txtEmail.Text))
            {
                if (!System.Text.RegularExpressions.Regex.IsMatch(txtEmail.Text, @"^(?("""")("""".+?""""@)|(([0-9a-zA-Z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-zA-Z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,6}))$"))
                {
                    MessageAdd(MessageType.Warning, "Lütfen geçerli e-mail giriniz!");
                    return result = false;
                }
            }
            return result;
        }
    }

    public partial class BranchUpdate : BasePage
    {
        protected override void OnPreInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnPreInit(e);
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtGroupName.Text))
            {
              
                // Always inserts a new record; no id is passed, so existing dealers are not edited
                // here.
                DALBranche.Update(new BRANCHES() {
                       NAME=txtGroupName.Text,
                      DESCRIPTION=txtDesc.Text,
                      SORT=DALBranche.GetMaxSort() + 1
                });

                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "PopupClosed", "PopupClosed();", true);

            }
            else
            {
                MessageAdd(MessageType.Warning, "Bayi İsmi Girmelisiniz");
            }
        }
    }
}

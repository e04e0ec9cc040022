using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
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
                      DESCRIPTION=txtDesc.Text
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

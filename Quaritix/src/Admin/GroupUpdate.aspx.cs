/*
 * Saves a member group name from a popup form. A non-empty name is sent to the data layer as a new
 * MEMBERGROUP carrying only NAME, and the client-side PopupClosed() is queued to run. An empty
 * name instead shows a warning and leaves the popup open.
 */
#region KULLANILAN KÜTÜPHANELER

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Quaritix.DataLayer;

#endregion KULLANILAN KÜTÜPHANELER

namespace Quaritix.Admin
{
    public partial class GroupUpdate : BasePage
    {
        protected override void OnPreInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnPreInit(e);
        }

        /// <summary>
        /// Page Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Only null or empty is rejected; a name of just spaces passes.
            if (!string.IsNullOrEmpty(txtGroupName.Text))
            {
                // Only NAME is set on the object passed to Update; every other property keeps its
                // default value.
                DALMemberGroup.Update(new MEMBERGROUP { NAME = txtGroupName.Text });
                // Runs the client script PopupClosed() once the response loads in the browser, and
                // only after a successful update.
                ScriptManager.RegisterStartupScript(Page, this.Page.GetType(), "PopupClosed", "PopupClosed();", true);
            }

            else
            {
                // Warning text asks the user to enter a group name.
                MessageAdd(BasePage.MessageType.Warning, "Grup İsmi Girmelisiniz");
            }
        }
    }
}

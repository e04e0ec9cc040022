/*
 * Shows the inbox and sent messages of the member given by MEMBER.ID, newest first, and removes
 * messages one at a time or by ticked boxes. Deletion does not remove the record.
 * rptMessageList_ItemCommand clears the inbox and sent flags, marks the message read, saves it and
 * rebinds both lists. The bulk delete buttons send each ticked row's id through that same handler.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public class MyMessages : BasePage
    {
        protected HtmlForm form1;
        protected Quaritix.UserControl.UCTop ucTop;
        protected HtmlGenericControl divLeftMenu;
        protected Quaritix.UserControl.UCProfileMenu ProfileMenu1;
        protected Repeater rptInboxMessages;
        protected Repeater rptSentMessages;
        protected Quaritix.UserControl.UCFooter Footer1;
        protected Quaritix.UserControl.UCFooterJs UCFooterJS1;

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the flag already holds when the base page's initialisation
            // runs.
            this.ISSECURITYSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        private void InitializePage() {
            rptInboxMessages.DataSource = DALMemberMessage.GetInboxMessages(MEMBER.ID).OrderByDescending(x => x.DATE); ;
            rptInboxMessages.DataBind();
            rptSentMessages.DataSource = DALMemberMessage.GetSentMessages(MEMBER.ID).OrderByDescending(x => x.DATE); ;
            rptSentMessages.DataBind();
        }
        protected void rptMessageList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // The command argument must be a Guid string, since Guid.Parse throws on anything
                // else.
                Guid ID = Guid.Parse(e.CommandArgument.ToString());
                MEMBERMESSAGE mm = DALMemberMessage.Get(ID);
                if (mm != null)
                {
                    // Both flags are cleared on the one record, so it leaves the inbox and the
                    // sent list at the same time.
                    mm.INBOX = false;
                    mm.ISREAD = true;
                    mm.SENTITEM = false;
                    DALMemberMessage.Update(mm);
                    // Rebinds both repeaters, which replaces their items.
                    InitializePage();
                }
            }
        }

        protected void btnInboxDelete_Click(object sender, EventArgs e)
        {
            DeleteSelected(rptInboxMessages);
        }
        protected void btnSentDelete_Click(object sender, EventArgs e)
        {
            DeleteSelected(rptSentMessages);
        }

        // Deletes the ticked rows of the list the way each row's own "Sil" does.
        private void DeleteSelected(Repeater rpt)
        {
            // Each row's controls are searched inside its ucMessage control when present, else in
            // the row itself. The ids are collected into a list before any delete runs, because
            // each delete rebinds the repeaters.
            var ticked = rpt.Items.Cast<RepeaterItem>().Select(item => item.FindControl("ucMessage") ?? item)
                .Where(row => ((CheckBox)row.FindControl("chbItemSelect")).Checked)
                .Select(row => ((LinkButton)row.FindControl("lbDelete")).CommandArgument).ToList();
            // Each id is sent as a Delete command to the row handler, so n ticked rows cause n
            // updates and n rebinds; the handler does not use the repeater passed as source.
            foreach (string id in ticked)
                rptMessageList_ItemCommand(rpt, new RepeaterCommandEventArgs(null, null, new CommandEventArgs("Delete", id)));
        }
    }
}

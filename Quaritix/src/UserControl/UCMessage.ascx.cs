/*
 * Marks a message row as unread at render time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public class UCMessage : System.Web.UI.UserControl
    {
        protected CheckBox chbItemSelect;
        protected HtmlTableRow trSubject;
        protected LinkButton lbDelete;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // The message id is the Guid held in the delete link's CommandArgument. Reading it
            // during Render means the check sees the read state after any action taken in this
            // request.
            Guid id = Guid.Parse(lbDelete.CommandArgument);
            if (!DALMemberMessage.Get(id).ISREAD)
                trSubject.Attributes.Add("class", "unread");
            base.Render(writer);

        }
    }
}

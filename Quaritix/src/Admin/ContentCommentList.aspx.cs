/*
 * Admin page for listing content comments by approval status and date range, and for approving or
 * unpublishing them. On the first request, Page_Load preselects the status from the "IsAprroved"
 * query string and binds the list. Every later rebind goes through FillList, whether from the list
 * button or after a row command. While each row binds, the member id label becomes the member's
 * full name and the content id label becomes its category name. The row's approve and delete
 * buttons are toggled from the hidden approval flag.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using Quaritix.DataLayer;


namespace Quaritix.Admin
{
    public partial class ContentCommentList : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["IsAprroved"]))
                {
                    // The status is applied before FillList, so the first bind is already filtered
                    // by it.
                    drpStatus.SelectedValue = Request.QueryString["IsAprroved"];
                }
                FillList();
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // The flag is set before base.OnInit runs, so the base page's own init already sees
            // it.
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }

        private void FillList()
        {
            List<CON_CONTENTCOMMENT> comments;
            // The dropdown values must be numeric; Convert.ToInt32 throws FormatException
            // otherwise.
            int status = Convert.ToInt32(drpStatus.SelectedValue);
            comments = DALComment.GetByStatus(status, rdpStartDate.SelectedDate, rdpEndDate.SelectedDate);

            rptList.DataSource = comments;
            rptList.DataBind();
        }

        protected void rptlist_OnItemDataBound(Object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows are skipped, since only data rows carry these
            // controls.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdnIsApproved = (HiddenField)e.Item.FindControl("hdnArticleIsApproved");
                ImageButton btnApprove = (ImageButton)e.Item.FindControl("btnApprove");
                ImageButton btnDelete = (ImageButton)e.Item.FindControl("btnDelete");

                if (hdnIsApproved != null && btnApprove != null && btnDelete != null)
                {
                    // An approved row shows only delete and an unapproved row only approve. An
                    // empty flag shows approve and leaves delete as the markup set it.
                    if (!string.IsNullOrEmpty(hdnIsApproved.Value))
                    {
                        btnApprove.Visible = !Convert.ToBoolean(hdnIsApproved.Value);
                        btnDelete.Visible = Convert.ToBoolean(hdnIsApproved.Value);
                    }
                    else {
                        btnApprove.Visible = true;
                    }
                        

                }
                Label lblmember = (Label)e.Item.FindControl("lblMember");
                string memid = lblmember.Text;
                // The label is bound to the member id and is overwritten with "NAME SURNAME";
                // DALMember.Get is called twice for the same id.
                lblmember.Text = DALMember.Get(int.Parse(memid)).NAME + " " + DALMember.Get(int.Parse(memid)).SURNAME;

                Label lblContent = (Label)e.Item.FindControl("lblContentID");
                string cat = DALCategory.Get(DALContent.GET(int.Parse(lblContent.Text)).CATEGORYID).NAME;
                // A category name longer than 300 characters is cut. For example, a 310-character
                // name shows its first 300 characters followed by "...".
                lblContent.Text = cat.Length > 300 ? cat.Substring(0, 300) + "..." : cat;
            }

        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "DeleteMe":
                    // "DeleteMe" does not remove the comment; it only sets ISAPPROVED to false and
                    // saves it.
                    CON_CONTENTCOMMENT del = DALComment.Get(Guid.Parse(e.CommandArgument.ToString()));
                    del.ISAPPROVED = false;
                    DALComment.Update(del);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Mevzuat Yorumu Yayından Kaldırıldı!");
                    break;
                case "ApproveMe":
                    CON_CONTENTCOMMENT app = DALComment.Get(Guid.Parse(e.CommandArgument.ToString()));
                    app.ISAPPROVED = true;
                    DALComment.Update(app);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Mevzuat Yorumu Onaylandı");
                    break;
            }

            // The list is rebound after either command so each row's buttons match the new state.
            // Unknown command names just rebind.
            FillList();
        }
    }
}

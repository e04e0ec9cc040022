/*
 * Lists branches in a repeater, filtered by name and status, and lets an admin delete a branch or
 * move it up or down in the sort order. FillList is the only place that queries and binds. The
 * filter button and each repeater command call it, and ItemDataBound relies on the List<BRANCHES>
 * that FillList sets as DataSource to hide the first row's up arrow and the last row's down arrow.
 * Nothing is bound on first load, so the list stays empty until a filter or command posts back.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class BranceList : BasePage
    {
        /// <summary>
        /// Marks the page as part of the admin site before base initialization runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
            }
        }
        protected void FillList()
        {
            string brancheName = string.Empty;
            Nullable<bool> status = null;
            // Any negative status value leaves status null, so there is no status filter. 0 means
            // inactive and any other non-negative value means active: "-1" gives null, "0" gives
            // false, "1" gives true.
            if (Convert.ToInt32(ddlStatus.SelectedValue) > -1)
                status = Convert.ToInt32(ddlStatus.SelectedValue) == 0 ? false : true;

            if (!string.IsNullOrEmpty(txtBrancheName.Text))
                brancheName = txtBrancheName.Text;

            List<BRANCHES> list = new List<BRANCHES>();
            // The second filter argument is always passed as null here.
            list = DALBranche.GetFilteredList(brancheName, null, status);

            // Shows the row count in parentheses, e.g. "(12)".
            lblCount.Text = "(" + list.Count + ")";
            rptCityList.DataSource = list;
            rptCityList.DataBind();

        }

        protected void rptCityList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // The branch id comes from CommandArgument, and a branch that no longer exists is
                // ignored without a message.
                BRANCHES ct = DALBranche.Get(Convert.ToInt32(e.CommandArgument));
                if (ct != null)
                {
                    DALBranche.Delete(Convert.ToInt32(e.CommandArgument));
              
                    // Rebinds before showing the message so the deleted row is gone in the same
                    // response.
                    FillList();
                    MessageAdd(MessageType.Success, "Silme İşlemi Tamamlanmıştır!!!");
                }
            }
            if (e.CommandName == "UpMe")
            {
                BRANCHES ct = DALBranche.Get(Convert.ToInt32(e.CommandArgument));
                if (ct != null)
                {
                    // Swaps SORT values with the neighbouring item, and does nothing when there is
                    // no neighbour, as for the top item. Both rows are saved so the two positions
                    // stay distinct.
                    BRANCHES UpCategory = DALBranche.GetItemOnUpItemBySort(ct.SORT);
                    if (UpCategory != null)
                    {
                        int sort = ct.SORT;
                        ct.SORT = UpCategory.SORT;
                        UpCategory.SORT = sort;
                        DALBranche.Update(ct);
                        DALBranche.Update(UpCategory);
                        FillList();
                    }
                }
            }
            if (e.CommandName == "DownMe")
            {
                BRANCHES ct = DALBranche.Get(Convert.ToInt32(e.CommandArgument));
                if (ct != null)
                {
                    BRANCHES DownCategory = DALBranche.GetItemOnDownItemBySort(ct.SORT);
                    if (DownCategory != null)
                    {
                        int sort = ct.SORT;
                        ct.SORT = DownCategory.SORT;
                        DownCategory.SORT = sort;
                        DALBranche.Update(ct);
                        DALBranche.Update(DownCategory);
                        FillList();
                    }
                }
            }
        }
        protected void rptCityList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.Item.ItemIndex == 0)
                {
                    ImageButton myImg = (ImageButton)e.Item.FindControl("ibUp");
                    myImg.Visible = false;

                }
                // Relies on DataSource still holding the List<BRANCHES> set by FillList in this
                // request; with 5 rows, ibDown is hidden on item index 4.
                if ((rptCityList.DataSource as List<BRANCHES>).Count - 1 == e.Item.ItemIndex)
                {
                    ImageButton myImg1 = (ImageButton)e.Item.FindControl("ibDown");
                    myImg1.Visible = false;

                }
            }
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }

 
    }
}

/*
 * Lists cities for the admin site, filtered by name and active status. It also deletes cities and
 * moves them up or down in their SORT order. Nothing is bound on first load; btnList_Click runs
 * FillList, and each command in rptCityList_ItemCommand that changes data ends by calling FillList
 * so the repeater shows the saved state. A move swaps SORT values with the neighbour the data
 * layer returns, and rptCityList_ItemDataBound hides the up arrow on the first row and the down
 * arrow on the last.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public class CityList : BasePage
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected UpdatePanel UpdatePanel1;
        protected Quaritix.Admin.UserControl.UCHeader UCHeader2;
        protected TextBox txtCityName;
        protected DropDownList ddlStatus;
        protected Button btnList;
        protected Label lblCount;
        protected Repeater rptCityList;

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the flag already holds when the base page's initialisation
            // runs.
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
            string filteredCityName = string.Empty;
            bool? isActive = null;

            // A status value of -1 leaves isActive null, so there is no status filter; 0 gives
            // false and any other non-negative value gives true, e.g. "1" gives true.
            if (Convert.ToInt32(ddlStatus.SelectedValue) > -1)
            {
                isActive = !(Convert.ToInt32(ddlStatus.SelectedValue) == 0);
            }
            // An empty text box leaves the name filter as an empty string rather than null.
            if (!string.IsNullOrEmpty(txtCityName.Text))
            {
                filteredCityName = txtCityName.Text;
            }

            List<CITY> ls = new List<CITY>();
            // The second filter argument is always null here, and this result replaces the empty
            // list built on the line above.
            ls = DALCity.GetFilteredList(filteredCityName, null, isActive);

            lblCount.Text = "(" + ls.Count.ToString() + ")";
            // The repeater keeps this List<CITY> as its DataSource, and rptCityList_ItemDataBound
            // casts it back to find the last row.
            rptCityList.DataSource = ls;
            rptCityList.DataBind();
        }

        protected void rptCityList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // The city is looked up first so an unknown id skips the delete, the rebind and
                // the message.
                CITY ct = DALCity.Get(Convert.ToInt32(e.CommandArgument));
                if (ct != null)
                {
                    DALCity.Delete(Convert.ToInt32(e.CommandArgument));
                    FillList();
                    MessageAdd(MessageType.Info, "Silme İşlemi Tamamlanmıştır!!!");
                }
            }

            if (e.CommandName == "UpMe")
            {
                CITY ct = DALCity.Get(Convert.ToInt32(e.CommandArgument));
                if (ct != null)
                {
                    // Swaps SORT with the city the data layer returns as the one above; e.g. this
                    // city at 5 and the neighbour at 4 leave this city at 4 and the neighbour at
                    // 5. With no neighbour nothing changes and the list is not rebound.
                    CITY ctBack = DALCity.GetItemOnUpItemBySort(ct.SORT);
                    if (ctBack != null)
                    {
                        int sortID = ct.SORT;
                        ct.SORT = ctBack.SORT;
                        ctBack.SORT = sortID;
                        // The two rows are saved by two separate updates.
                        DALCity.Update(ct);
                        DALCity.Update(ctBack);
                        FillList();
                    }
                }
            }
            if (e.CommandName == "DownMe")
            {
                CITY ct = DALCity.Get(Convert.ToInt32(e.CommandArgument));
                if (ct != null)
                {
                    // Mirror of UpMe, swapping SORT with the neighbour below.
                    CITY ctNext = DALCity.GetItemOnDownItemBySort(ct.SORT);
                    if (ctNext != null)
                    {
                        int sortID = ct.SORT;
                        ct.SORT = ctNext.SORT;
                        ctNext.SORT = sortID;
                        DALCity.Update(ct);
                        DALCity.Update(ctNext);
                        FillList();
                    }
                }
            }
        }
        protected void rptCityList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows are handled, so header and footer templates are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // The first row loses its up button; a one-row list loses both buttons.
                if (e.Item.ItemIndex == 0)
                {
                    ImageButton ibUp = (ImageButton)e.Item.FindControl("ibUp");
                    ibUp.Visible = false;
                }

                // For 3 cities the down button is hidden on ItemIndex 2; this works because
                // DataSource is still the List<CITY> set in FillList during binding.
                if ((rptCityList.DataSource as List<CITY>).Count - 1 == e.Item.ItemIndex)
                {
                    ImageButton ibDown = (ImageButton)e.Item.FindControl("ibDown");
                    ibDown.Visible = false;
                }
            }
        }
        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }
    }
}

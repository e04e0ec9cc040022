/*
 * Admin list of magazines filtered by year and month, using the same dropdown construction as the
 * article list. Month values are "01" to "12" and years run from the current year down to 1950,
 * each list with a "-1" placeholder at the top. The list appears only after the list button is
 * pressed. The repeater's "Delete" command removes a magazine by the id in its command argument
 * and rebinds with the current filters.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class MagazineList : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Built only once; the items stay on postbacks through view state, so adding them
            // again would duplicate them.
            if (!Page.IsPostBack)
            {
                FillDrop();
            }
        }
        private void FillDrop()
        {
            for (int i = 1; i <= 12; i++)
            {
                if (i < 10)
                {
                    ddlMonth.Items.Add("0" + i.ToString());
                }
                else
                {
                    ddlMonth.Items.Add(i.ToString());
                }
            }
            ddlMonth.Items.Insert(0, new ListItem("Ay", "-1"));

            // The length of the current year minus 1949 covers 1950 through the current year
            // inclusive, filled newest first.
            string[] Years = new string[DateTime.Now.Year - 1949];
            int c = 0;
            for (int j = DateTime.Now.Year; j >= 1950; j--)
            {
                Years[c] = j.ToString();
                c++;
            }
            DataTable dtYear = new DataTable("YEAR");
            dtYear.Columns.Add("TEXT");
            dtYear.Columns.Add("VALUE");
            for (int i = 0; i < Years.Length; i++)
            {
                DataRow dr = dtYear.NewRow();
                dr[0] = Years[i];
                dr[1] = Years[i];
                dtYear.Rows.Add(dr);
            }

            fillControl.FillControl(ddlYear, dtYear, "TEXT", "VALUE");
            // "Yıl" (year) placeholder with value -1 inserted ahead of the bound years.
            ddlYear.Items.Insert(0, new ListItem("Yıl", "-1"));
        }
        protected string ShowDates(object date)
        {
            return Functions.ShowDate(date);
        }
        private void FillList()
        {
            // A placeholder reaches Search as -1 for year or month.
            rptList.DataSource = DALMagazine.Search(Convert.ToInt32(ddlYear.SelectedValue), Convert.ToInt32(ddlMonth.SelectedValue));
            rptList.DataBind();
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // Deletes the magazine whose id is the command argument, then reloads the list
                // with the same filters so the removed row disappears.
                DALMagazine.Delete(Convert.ToInt32(e.CommandArgument));
                FillList();
            }
        }
        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }
    }
}

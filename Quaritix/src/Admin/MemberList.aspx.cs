/*
 * Admin page that searches members by the filter controls, shows them in rptList, and lets an
 * admin deactivate members, switch their demo flag, re-sort the shown list by column buttons and
 * export rows to Excel. On first load the branch and city dropdowns are filled. The List button
 * runs FillList, which turns each filter into an empty string, null or a value, queries DALMember,
 * binds the repeater and returns the list, which is then stored in ViewState["source"]. The sort
 * buttons read that stored list back and rebind it, so a list must be stored before they are used.
 * After each update, the row commands reload through FillList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class MemberList : BasePage
    {
        /// <summary>
        /// The admin flag is set before base.OnInit is called, so the base initialisation already
        /// sees it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {

            // Dropdowns are filled only on the first request, because on postbacks their items and
            // selection come back from view state and refilling them would reset the chosen
            // filters.
            if (!this.Page.IsPostBack)
            {

                FillDrpDown();


            }
        }

        private void FillDrpDown()
        {
            // Branches are bound with ID as the value and NAME as the text through the base page
            // helper.
            FillDrp(DALBranche.GetAllList(), drpBranches, "ID", "NAME");

            // Only cities for country 1 are loaded. A placeholder with value "0" is inserted at
            // index 0 after binding, and FillList treats it as no city filter by testing
            // SelectedIndex > 0.
            List<CITY> cities = DALCity.GetCitiesByCountry(1);
            drpCity.DataSource = cities;
            drpCity.DataTextField = "NAME";
            drpCity.DataValueField = "ID";
            drpCity.DataBind();
            drpCity.Items.Insert(0, new ListItem("Seçiniz...", "0"));
        
        }

 
        /// <summary>
        /// The raw value is passed to Functions.ShowDate unchanged, so formatting and null handling
        /// are decided there.
        /// </summary>
        protected string ShowDates(object date)
        {
            return Functions.ShowDate(date);
        }

        /// <summary>
        /// Unset text filters stay as empty strings and unset choices stay null, which is how each
        /// field is passed to DALMember.GetFilteredMemberList as no filter. The method both binds
        /// rptList and returns the same list, so callers can keep it for sorting.
        /// </summary>
        object FillList()
        {
            string memberFirstname = string.Empty;
            string memberLastname = string.Empty;
            string memberUsername = string.Empty;
            int? branchid = null;
            DateTime? StartDate = null;
            DateTime? EndDate = null;
            bool? registeredForProtocol = null;
            bool? registeredForTrial = null;
            bool? isActive;
            string cityName = string.Empty;
            string compName = string.Empty;
            // A branch value of 0 or less means all branches, and any positive ID filters to that
            // branch.
            if (Convert.ToInt32(drpBranches.SelectedValue) > 0)
            {
                branchid = Convert.ToInt32(drpBranches.SelectedValue);
            }
            if (!string.IsNullOrEmpty(txtName.Text))
            {
                memberFirstname = txtName.Text;
            }
            if (!string.IsNullOrEmpty(txtSurname.Text))
            {
                memberLastname = txtSurname.Text;
            }
            if (!string.IsNullOrEmpty(txtLoginName.Text))
            {
                memberUsername = txtLoginName.Text;
            }
            if (txtStartDate.SelectedDate.HasValue)
            {
                StartDate = txtStartDate.SelectedDate;
            }
            if (txtEndDate.SelectedDate.HasValue)
            {
                EndDate = txtEndDate.SelectedDate;
            }
            // Checkboxes filter only when ticked. An unticked box leaves the value null rather
            // than false, so it means any member, not only those who are not registered.
            if (chkProtocol.Checked)
            {
                registeredForProtocol = chkProtocol.Checked;
            }
            if (chbDemoRequest.Checked)
            {
                registeredForTrial = chbDemoRequest.Checked;
            }

            // The city filter passes the item's text, not its ID value.
            if (drpCity.SelectedIndex > 0)
            {
                cityName = drpCity.SelectedItem.Text;
            }

            if (!string.IsNullOrEmpty(txtCompanyName.Text))
            {
                compName = txtCompanyName.Text;
            }


            // Unlike the other checkboxes, the active flag is always sent, so an unticked box
            // passes false.
            isActive = chkIsActive.Checked;
            int? type = null;
            // A login location value of "0" means no type filter; any other value is parsed to an
            // int.
            if (drpLoginLocation.SelectedValue != "0")
            {
                type = Convert.ToInt32(drpLoginLocation.SelectedValue);
            }

            List<VW_MEMBER> memberlist = DALMember.GetFilteredMemberList(memberFirstname, memberLastname, memberUsername, branchid, StartDate, EndDate, registeredForProtocol, registeredForTrial, cityName, compName, type, isActive);
            rptList.DataSource = memberlist;
            rptList.DataBind();
            return memberlist;
        }
        /// <summary>
        /// Resets only the protocol checkbox and the two date pickers; all other filters keep their
        /// values.
        /// </summary>
        public void Clear()
        {
            chkProtocol.Checked = false;
            txtStartDate.SelectedDate = null;
            txtEndDate.SelectedDate = null;
        }


        /// <summary>
        /// Stores the fresh result in view state, which btn_Click later sorts, so this click is
        /// what enables the column sort buttons.
        /// </summary>
        protected void btnList_Click(object sender, EventArgs e)
        {
            this.ViewState["source"] = FillList();
        }

        protected void btnSave_Click(object sender, ImageClickEventArgs e)
        {
            ExportExcel();
        }

        /// <summary>
        /// Builds the export by walking the repeater rows and querying once per row, where only the
        /// username argument changes: it takes the text of the row's ltrLogin literal. First name,
        /// last name and both location strings stay empty.
        /// </summary>
        void ExportExcel()
        {

            RenderExcel1 renderExcel = new RenderExcel1();
            DataSet ds = null;

            string memberFirstname = string.Empty;
            string memberLastname = string.Empty;
            string memberUsername = string.Empty;
            string loc1 = string.Empty;
            string loc2 = string.Empty;
            foreach (RepeaterItem item in rptList.Items)
            {
                if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
                {
                    Literal ltrLoginLocation = (Literal)item.FindControl("ltrLogin");
                    if (!string.IsNullOrEmpty(ltrLoginLocation.Text))
                    {
                        memberUsername = ltrLoginLocation.Text;
                    }
                }
                // The first query's data set becomes ds. For each later row, only the first row of
                // every returned table is appended to table 0. Example: with three rows, ds holds
                // row one's full result plus one row each from the second and third queries.
                if (ds == null)
                    ds = DALMember.GetFilteredMemberListForExcel(memberFirstname, memberLastname, memberUsername, loc1, loc2);

                else
                {
                    foreach (DataTable dtEkle in DALMember.GetFilteredMemberListForExcel(memberFirstname, memberLastname, memberUsername, loc1, loc2).Tables)
                    {
                        DataTable dt = dtEkle;
                        if (dt.Rows.Count != 0)
                        {
                            DataRow dr = dt.NewRow();
                            dr = dt.Rows[0];
                            // ImportRow copies the row with its values, so a row that belongs to
                            // another table can be added to table 0.
                            ds.Tables[0].ImportRow(dr);
                        }

                    }
                }
            }

            // If the repeater has no rows, ds is still null when it reaches the renderer.
            // The set is also kept in the session for SaveExcel.aspx.
            Session["source"] = ds;
            renderExcel.ConvertDataSet(Response, ds, "Uyeler");

        }

        /// <summary>
        /// For each data row, loads the member by the hidden ID and shows at most one of the two
        /// demo buttons. Rows missing any of the three controls, or whose member is not found, keep
        /// the visibility they were rendered with.
        /// </summary>
        protected void rptList_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                ImageButton imgDemoOnay = e.Item.FindControl("imgDemoOnay") as ImageButton;
                ImageButton imgDemoIptal = e.Item.FindControl("imgDemoIptal") as ImageButton;
                HiddenField hdnMemberID = e.Item.FindControl("hdnMemberID") as HiddenField;
                if (imgDemoOnay != null && hdnMemberID != null && imgDemoIptal != null)
                {
                    // This is one DALMember.Get per row, so binding N rows makes N extra lookups.
                    var memb = DALMember.Get(Convert.ToInt32(hdnMemberID.Value));

                    if (memb != null)
                    {
                        // Null ISDEMO hides both buttons; true shows the cancel button, false the
                        // approve button.
                        if (memb.ISDEMO == null)
                        {
                            imgDemoOnay.Visible = false;
                            imgDemoIptal.Visible = false;
                        }
                        else
                        {

                            if (memb.ISDEMO.Value == true)
                            {

                                imgDemoIptal.Visible = true;
                                imgDemoOnay.Visible = false;
                            }
                            else
                            {
                                imgDemoOnay.Visible = true;
                                imgDemoIptal.Visible = false;
                            }
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Picks the action by CommandName, and each action takes the member ID from
        /// CommandArgument. "delete" does not remove the record: it sets ISACTIVE to false. If the
        /// update count is positive, it reloads the list and refreshes the stored sort source; a
        /// zero count shows the failure message.
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "delete")
            {
                int memberID = Convert.ToInt32(e.CommandArgument);
                MEMBER member = DALMember.Get(memberID);
                member.ISACTIVE = false;
                if (DALMember.Update(member) > 0)
                {
                    this.ViewState["source"] = FillList();
                    MessageAdd(MessageType.Success, "Üye Başarı ile Pasif Hale Getirildi");
                }
                else
                {
                    MessageAdd(MessageType.Fail, "Üyenin dergi ve/veya mevzuat üyeliği olduğundan silinemez !");
                }
            }
            // Setting ISDEMO to true makes rptList_OnItemDataBound show the cancel button for this
            // member when the list is rebound.
            if (e.CommandName == "DemoOnay")
            {
                int memberID = Convert.ToInt32(e.CommandArgument);
                MEMBER member = DALMember.Get(memberID);
                member.ISDEMO = true;


                DALMember.Update(member);
                MessageAdd(MessageType.Success, "Üye Demo Başarı ile AktifEdildi");

                FillList();
            }
            // ISDEMO is set to null rather than false, so after the rebind neither demo button
            // appears for this member.
            if (e.CommandName == "DemoIptal")
            {
                int memberID = Convert.ToInt32(e.CommandArgument);
                MEMBER member = DALMember.Get(memberID);
                member.ISDEMO = null;


                DALMember.Update(member);
                MessageAdd(MessageType.Success, "Üye Demo Başarı ile silindi");

                FillList();
            }

        }


        /// <summary>
        /// Sorts the list last stored in ViewState["source"] by the column named in the clicked
        /// button's Text, so those texts must match the case labels exactly. Each column has an
        /// ascending and a descending marker in ViewState["orderby"]. A click sorts ascending
        /// unless that column's ascending marker is stored, so repeated clicks alternate. Example:
        /// the first "Ad" click stores "OAD" and sorts A to Z, the second stores "ODAD" and sorts Z
        /// to A, and a "Soyad" click then starts ascending again.
        /// </summary>
        protected void btn_Click(object sender, EventArgs e)
        {

            System.Web.UI.WebControls.Button clickbtn = (System.Web.UI.WebControls.Button)sender;
            string clickText = clickbtn.Text;
            // Null until btnList_Click or a successful delete has stored a list.
            List<VW_MEMBER> list = (List<VW_MEMBER>)this.ViewState["source"];

            switch (clickText)
            {
                case "Ad":

                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "OAD")
                    {
                        list = list.OrderBy(x => x.NAME).ToList();
                        this.ViewState["orderby"] = "OAD";

                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.NAME).ToList();
                        this.ViewState["orderby"] = "ODAD";

                    }
                    break;

                case "Soyad":

                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "SAD")
                    {
                        list = list.OrderBy(x => x.SURNAME).ToList();
                        this.ViewState["orderby"] = "SAD";

                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.SURNAME).ToList();
                        this.ViewState["orderby"] = "SDAD";
                    }
                    break;

                case "Kullanıcı Adı":

                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "LAD")
                    {
                        list = list.OrderBy(x => x.LOGINNAME).ToList();
                        this.ViewState["orderby"] = "LAD";
                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.LOGINNAME).ToList();
                        this.ViewState["orderby"] = "LDAD";
                    }
                    break;

                case "Bayi":

                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "BAD")
                    {
                        list = list.OrderBy(x => x.BRANCHNAME).ToList();
                        this.ViewState["orderby"] = "BAD";
                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.BRANCHNAME).ToList();
                        this.ViewState["orderby"] = "BDAD";
                    }
                    break;

                case "Firma":

                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "CAD")
                    {
                        list = list.OrderBy(x => x.COMPANYNAME).ToList();
                        this.ViewState["orderby"] = "CAD";
                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.COMPANYNAME).ToList();
                        this.ViewState["orderby"] = "CDAD";
                    }
                    break;

                case "Üyelik Tarihi":

                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "MAD")
                    {
                        list = list.OrderBy(x => x.MEMBERDATE).ToList();
                        this.ViewState["orderby"] = "MAD";
                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.MEMBERDATE).ToList();
                        this.ViewState["orderby"] = "MDAD";
                    }
                    break;

                case "Son Giriş":

                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "LSAD")
                    {
                        list = list.OrderBy(x => x.LASTLOGINDATE).ToList();
                        this.ViewState["orderby"] = "LSAD";
                    }
                    else
                    {
                        list = list.OrderByDescending(x => x.LASTLOGINDATE).ToList();
                        this.ViewState["orderby"] = "LSDAD";
                    }
                    break;

                // Unknown button text leaves the list in its stored order and rebinds it
                // unchanged.
                default:
                    break;
            }
            // The sorted list is bound but not written back, so ViewState["source"] keeps the
            // search order and each sort starts from it.
            rptList.DataSource = list;
            rptList.DataBind();
        }
    }
}

/*
 * Admin list of demo requests, filtered by name, surname, city, date range and whether a password
 * was given. btnList_Click runs the query through FillList and keeps the result in view state; the
 * header buttons re-sort that kept list, and every bind also copies the list into the
 * session-backed excelSource. Each bound row shows approve or cancel buttons from the linked
 * member's demo flag and a checkbox for the request's password state, which btnApproveEdit_Click
 * reads back and saves. Deleting and approving re-query through FillList. Two export routines turn
 * the list into a spreadsheet download: one from excelSource as an HTML table, one from the
 * repeater rows as a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class DemoRequestList : BasePage
    {
        /// <summary>
        /// Kept in the current user's session, so the last list or sort by that user is what
        /// ExportExcel1 writes.
        /// </summary>
        public static List<VW_DEMOREQUEST> excelSource
        {
            // Lazily creates and stores an empty list, so callers never receive null from this
            // getter.
            get
            {
                var list = HttpContext.Current.Session["DemoRequestList.excelSource"] as List<VW_DEMOREQUEST>;
                if (list == null)
                {
                    list = new List<VW_DEMOREQUEST>();
                    HttpContext.Current.Session["DemoRequestList.excelSource"] = list;
                }
                return list;
            }
            set
            {
                HttpContext.Current.Session["DemoRequestList.excelSource"] = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit runs, so the flag is already true during the base class's
            // initialization.
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                // Filled only on the first GET; on postbacks the drop-down keeps its items and
                // selection from view state.
                FillDrpDown();
            }
        }

        private void FillDrpDown()
        {
            // Only cities returned for country ID 1 are offered.
            var getCities = DALCity.GetCitiesByCountry(1);

            drpCity.DataSource = getCities;
            drpCity.DataTextField = "NAME";
            drpCity.DataValueField = "ID";
            drpCity.DataBind();
            // The "0" placeholder at index 0 means no city filter in FillList.
            drpCity.Items.Insert(0, new ListItem("Seçiniz...", "0"));
        }
        protected string ShowDates(object date)
        {
            return Functions.ShowDate(date);
        }
        /// <summary>
        /// Reads every filter control, runs the filtered query, binds the result to the repeater
        /// and returns it. Empty name boxes pass string.Empty rather than null; unset dates, the
        /// "0" city and the first password option pass null, so those filters are left out.
        /// </summary>
        private object FillList()
        {
            string memberName = string.Empty;
            string memberSurName = string.Empty;
            DateTime? startDate = null;
            DateTime? endDate = null;
            int? cityID = null;
            bool? passwordGiven = null;

            if (!string.IsNullOrEmpty(txtName.Text))
            {
                memberName = txtName.Text;
            }
            if (!string.IsNullOrEmpty(txtSurname.Text))
            {
                memberSurName = txtSurname.Text;
            }
            if (txtStartDate.SelectedDate.HasValue)
            {
                startDate = txtStartDate.SelectedDate;
            }
            if (txtEndDate.SelectedDate.HasValue)
            {
                endDate = txtEndDate.SelectedDate;
            }
            if (drpCity.SelectedValue != "0")
            {
                cityID = Convert.ToInt32(drpCity.SelectedValue);
            }
            // Index 0 is no filter, index 1 asks for true, and any other index asks for false.
            if (ddlPasswordGiven.SelectedIndex != 0)
                passwordGiven = (ddlPasswordGiven.SelectedIndex == 1);

            var source = DALMemberDemoRequest.GetFilteredList(memberName, memberSurName, cityID, passwordGiven, startDate, endDate);
            // Updates the export source as well, so a later export matches what is on screen.
            excelSource = source;
            printData = source;
            rptList.DataSource = source;
            rptList.DataBind();

            return source;
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            // Kept in view state because btn_Click sorts this list without re-querying; the list
            // type must therefore be serializable for view state.
            this.ViewState["source"] = FillList();
        }

        protected void rptList_OnItemDataBound(
                    object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items have none of these controls, so only data rows
            // are handled.
            if (e.Item.ItemType == ListItemType.Item ||
                e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var imgDemoOnay = e.Item.FindControl("imgDemoOnay") as ImageButton;
                var imgDemoIptal = e.Item.FindControl("imgDemoIptal") as ImageButton;
                var hdnMemberID = e.Item.FindControl("hdnMemberID") as HiddenField;
                var hdnID = e.Item.FindControl("hdnID") as HiddenField;
                var chcPassGiven = e.Item.FindControl("chcPassGiven") as CheckBox;

                if (imgDemoOnay != null && hdnMemberID != null && imgDemoIptal != null)
                {
                    // One member lookup per row, keyed by the hidden member ID.
                    var member = DALMember.Get(Convert.ToInt32(hdnMemberID.Value));
                    if (member != null)
                    {
                        // A member with no demo flag gets neither button; true shows only the
                        // cancel button and false only the approve button.
                        if (member.ISDEMO == null)
                        {
                            imgDemoOnay.Visible = false;
                            imgDemoIptal.Visible = false;
                        }
                        else
                        {
                            if ((bool)member.ISDEMO)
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

                // A second lookup per row, by the request's own ID, sets the checkbox from the
                // stored password state.
                var demoRequest = DALMemberDemoRequest.Get(Convert.ToInt32(hdnID.Value));
                if (demoRequest != null)
                {
                    int demoRequestId = demoRequest.ID;
                    if (demoRequestId > 0)
                    {
                        chcPassGiven.Checked = demoRequest.PASSWORGIVEN;
                    }
                }
            }

        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // The command argument carries the demo request ID.
            if (e.CommandName == "delete")
            {
                int demoRequestId = Convert.ToInt32(e.CommandArgument);

                int result = DALMemberDemoRequest.DELETE(demoRequestId);

                // A zero result is reported as a validation message and the list is left
                // unchanged; a positive one re-queries so the row disappears or updates.
                if (result > 0)
                {
                    FillList();
                    MessageAdd(MessageType.Information, "Demo Başarı ile Pasif Hale Getirildi");
                }
                else
                    MessageAdd(MessageType.Validation, "Demo üzerinde kayıtlı üye olduğundan silinemez !");
            }

        }
        /// <summary>
        /// Saves the password-given state from the checkboxes posted back with the current rows,
        /// then re-queries so the list shows the new values.
        /// </summary>
        protected void btnApproveEdit_Click(object sender, EventArgs e)
        {
            string memberName = string.Empty;
            string memberSurName = string.Empty;
            DateTime? startDate = null;
            DateTime? endDate = null;
            int? cityID = null;
            bool? passwordGiven = null;

            if (!string.IsNullOrEmpty(txtName.Text))
            {
                memberName = txtName.Text;
            }
            if (!string.IsNullOrEmpty(txtSurname.Text))
            {
                memberSurName = txtSurname.Text;
            }
            if (txtStartDate.SelectedDate.HasValue)
            {
                startDate = txtStartDate.SelectedDate;
            }
            if (txtEndDate.SelectedDate.HasValue)
            {
                endDate = txtEndDate.SelectedDate;
            }
            if (drpCity.SelectedValue != "0")
            {
                cityID = Convert.ToInt32(drpCity.SelectedValue);
            }

            var source = DALMemberDemoRequest.GetFilteredList(memberName, memberSurName, cityID, passwordGiven, startDate, endDate);

            // Must run before FillList rebinds the repeater, since rebinding recreates the items
            // and loses the posted checkbox states.
            foreach (RepeaterItem item in rptList.Items)
            {
                var chcPassGiven = (CheckBox)item.FindControl("chcPassGiven");
                var hdnID = item.FindControl("hdnID") as HiddenField;

                if (chcPassGiven != null)
                {
                    // Only checked boxes are written, and only as true; unchecking a box never
                    // sets a stored value back to false.
                    if (chcPassGiven.Checked)
                    {
                        if (hdnID != null)
                        {
                            var demoRequest = DALMemberDemoRequest.Get(Convert.ToInt32(hdnID.Value));
                            demoRequest.PASSWORGIVEN = true;
                            DALMemberDemoRequest.Update(demoRequest);
                        }
                    }
                }
            }
            FillList();

        }
        /// <summary>
        /// Sorts the list saved by the last btnList_Click, chosen by the clicked button's text, so
        /// that text must match these case labels. Needs that click to have happened first, since
        /// otherwise the cast gives null. Delete and approve refresh the repeater through FillList
        /// but do not replace this saved list.
        /// </summary>
        protected void btn_Click(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            var btnText = btn.Text;
            var source = (List<VW_DEMOREQUEST>)this.ViewState["source"];


            switch (btnText)
            {
                case "Ad":
                    // Each column toggles through its own pair of keys: first click stores "OAD"
                    // and sorts ascending; a second click sees "OAD" and sorts descending, storing
                    // "ODAD"; a third sees "ODAD" and goes ascending again. Clicking another
                    // column always starts ascending.
                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "OAD")
                    {
                        source = source.OrderBy(x => x.NAME).ToList();
                        this.ViewState["orderby"] = "OAD";
                    }
                    else
                    {
                        source = source.OrderByDescending(x => x.NAME).ToList();
                        this.ViewState["orderby"] = "ODAD";
                    }
                    break;

                case "Soyad":
                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "SAD")
                    {
                        source = source.OrderBy(x => x.SURNAME).ToList();
                        this.ViewState["orderby"] = "SAD";
                    }
                    else
                    {
                        source = source.OrderByDescending(x => x.SURNAME).ToList();
                        this.ViewState["orderby"] = "SDAD";
                    }
                    break;

                case "E-Mail":
                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "EM")
                    {
                        source = source.OrderBy(x => x.EMAIL).ToList();
                        this.ViewState["orderby"] = "EM";
                    }
                    else
                    {
                        source = source.OrderByDescending(x => x.EMAIL).ToList();
                        this.ViewState["orderby"] = "EDM";
                    }
                    break;

                case "PHONE":
                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "PHN")
                    {
                        source = source.OrderBy(x => x.PHONENUMBER).ToList();
                        this.ViewState["orderby"] = "PHN";
                    }
                    else
                    {
                        source = source.OrderByDescending(x => x.PHONENUMBER).ToList();
                        this.ViewState["orderby"] = "PDHN";
                    }
                    break;

                case "Talep Tarihi":
                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "DAT")
                    {
                        source = source.OrderBy(x => x.REQUESTDATE).ToList();
                        this.ViewState["orderby"] = "DAT";
                    }
                    else
                    {
                        source = source.OrderByDescending(x => x.REQUESTDATE).ToList();
                        this.ViewState["orderby"] = "DDAT";
                    }
                    break;

                case "ŞEHİR":
                    if (this.ViewState["orderby"] == null || this.ViewState["orderby"].ToString() != "CTY")
                    {
                        // Sorts by city ID, not by city name.
                        source = source.OrderBy(x => x.CITYID).ToList();
                        this.ViewState["orderby"] = "CTY";
                    }
                    else
                    {
                        source = source.OrderByDescending(x => x.CITYID).ToList();
                        this.ViewState["orderby"] = "CDTY";
                    }
                    break;

                default:
                    break;
            }

            // The sorted list goes to the export source and the repeater, but not back to view
            // state, so each sort starts again from the list as queried.
            excelSource = source;
            rptList.DataSource = source;
            rptList.DataBind();
        }

        protected void btnSave_Click(object sender, ImageClickEventArgs e)
        {
            // Moves to the print page; nothing else is passed along in this handler.
            Response.Redirect("PrintPage.aspx");  
        }

        /// <summary>
        /// Writes excelSource as an HTML table that a spreadsheet program opens as .xls, with the
        /// header row in the same order as the cells written for each request.
        /// </summary>
        private void ExportExcel1()
        {
            RenderExcel1 excel = new RenderExcel1();

            StringBuilder html = new StringBuilder();
            html.Append("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            html.Append("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            html.Append("<head>");
            // Declares the Turkish single-byte charset, matching the content type that SaveExcell
            // sends.
            html.Append("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-9\" />");
            html.Append("</head><body>");
            html.Append("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" class=\"Grid\">");
            html.Append("<tr>");
            html.Append("<th>Ad</th>");
            html.Append("<th>Soyad</th>");
            html.Append("<th>EMail</th>");
            html.Append("<th>Tel No.</th>");
            html.Append("<th>Talep Tarihi</th>");
            html.Append("<th>Şehir</th>");
            html.Append("<th>Şifre Verildi Mi?</th>");
            html.Append("</tr>");

            foreach (var demoRequest in excelSource)
            {
                html.Append("<tr>");
                html.Append("<td>" + demoRequest.NAME + "</td>");
                html.Append("<td>" + demoRequest.SURNAME + "</td>");
                html.Append("<td>" + demoRequest.EMAIL + "</td>");
                html.Append("<td>" + demoRequest.PHONENUMBER + "</td>");
                // The date is written with its default string form for the server culture.
                html.Append("<td>" + demoRequest.REQUESTDATE + "</td>");
                html.Append("<td>" + demoRequest.CITYNAME + "</td>");
                // The boolean is written as one of two fixed words instead of True/False.
                html.Append("<td>" + (demoRequest.PASSWORGIVEN ? "Verildi" : "Verilmedi") + "</td>");
                html.Append("</tr>");
            }
            html.Append("</table>");
            html.Append("</body></html>");

            SaveExcell(html.ToString(), "Demo Listesi");
        }

        /// <summary>
        /// Sends the content as a file download named fileName plus ".xls", using the current HTTP
        /// response rather than this page's Response property.
        /// </summary>
        public void SaveExcell(string content, string fileName)
        {
            string fileNameWithExtension = fileName + ".xls";
            string contentType = "application/vnd.ms-excel;charset=ISO-8859-9";
            HttpContext.Current.Response.ContentType = contentType;

            HttpContext.Current.Response.AddHeader("Content-Disposition", "attachment; filename=" + fileNameWithExtension);
            HttpContext.Current.Response.Write(content);
        }

        /// <summary>
        /// Builds a DataSet by querying each repeater row's ID one at a time: the first result
        /// becomes the set, and for every later query only the first row of each non-empty table is
        /// added to the first table. The combined set is then written to the response by
        /// RenderExcel1.
        /// </summary>
        private void ExportExcel()
        {
            RenderExcel1 excel = new RenderExcel1();

            DataSet set = null;
            string demoRequestId = string.Empty;

            foreach (RepeaterItem item in rptList.Items)
            {
                if (item.ItemType == ListItemType.Item || item.ItemType == ListItemType.AlternatingItem)
                {
                    HiddenField hdnID = (HiddenField)item.FindControl("hdnID");
                    if (!string.IsNullOrEmpty(hdnID.Value))
                    {
                        demoRequestId = hdnID.Value;
                    }
                }
                // This runs for every item, header and footer included; for those demoRequestId
                // keeps the previous row's ID or stays empty.
                if (set == null)
                    set = DALMemberDemoRequest.GetFilteredDemoListForExcel(demoRequestId);
                else
                {
                    foreach (DataTable table in DALMemberDemoRequest.GetFilteredDemoListForExcel(demoRequestId).Tables)
                    {
                        if (table.Rows.Count != 0)
                        {
                            DataRow firstRow = table.Rows[0];
                            // ImportRow copies the row into the first table, so every table of a
                            // later result adds at most one row there.
                            set.Tables[0].ImportRow(firstRow);
                        }
                    }
                }
            }

            excel.ConvertDataSet(Response, set, "Demo Listesi");
        }
    }
}

/*
 * Searches magazine authors by name and surname for admins, lists them in a repeater, deletes
 * rows, exports to Excel and sorts the listed results. FillList stores the search result in the
 * AUTHOR view-state list, so the sort buttons can reorder it on later postbacks without querying
 * again. The "orderby" view-state key remembers the last sort, so a second click on the same
 * button reverses it. Export runs its own dataset query with the current text-box values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Quaritix.DataLayer;
using System.Data;

namespace Quaritix.Admin
{
    public partial class MagazineAuthorList : Quaritix.DataLayer.BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // The flag is set before base.OnInit so it is already in place when the base page's
            // init runs.
            ISADMINSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
            }
        }


        protected string ShowDates(object date)
        {
            return Functions.ShowDate(date);
        }
        private void FillList()
        {
           // The result is kept in view state because btn_Click sorts this stored list rather than
           // searching again.
           AUTHOR= DALMagazineAuthor.Search(txtName.Text, txtSurname.Text);
           rptList.DataSource = AUTHOR;
            rptList.DataBind();
        }
        /// <summary>
        /// The getter returns an empty list instead of null, so sorting before any search binds an
        /// empty repeater. Because the list lives in view state, MAGAZINEAUTHOR must be
        /// serializable.
        /// </summary>
        List<MAGAZINEAUTHOR> AUTHOR
        {
            get
            {
                if (ViewState["AUTHOR"] == null)
                {
                    ViewState["AUTHOR"] = new List<MAGAZINEAUTHOR>();
                }
                return ViewState["AUTHOR"] as List<MAGAZINEAUTHOR>;
            }
            set
            {
                ViewState["AUTHOR"] = value;
            }
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // CommandArgument carries the author's integer ID. The list is then rebuilt with
                // the current filter so the deleted row disappears.
                DALMagazineAuthor.Delete(Convert.ToInt32(e.CommandArgument));
                FillList();
            }
            
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }

        protected void btnSave_Click(object sender, ImageClickEventArgs e)
        {
            ExportExcel();
        }

        /// <summary>
        /// Excel olarak alma gerçekleştiriliyor
        /// </summary>
        private void ExportExcel()
        {
            RenderExcel1 gv = new RenderExcel1();
            DataSet ds = null;

            // The export reads the text boxes at click time, not the stored list, so a sort
            // applied on screen does not carry into the file.
            ds = DALMagazineAuthor.SearchAuthor(txtName.Text,txtSurname.Text);

            gv.ConvertDataSet(Response, ds, "Yazarlar");
        }

        protected void btn_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The switch matches on the button's visible text, so renaming a button's Text stops
            // its sort from working.
            switch (btn.Text)
            {
                case "Ad":
                    // Clicking "Ad" with no stored sort gives ascending order and stores "OAD". A
                    // second click finds "OAD" and gives descending order with "ODAD". A third
                    // click finds "ODAD", which is not "OAD", so the order is ascending again.
                    if (ViewState["orderby"] == null || ViewState["orderby"].ToString() != "OAD")
                    {
                        AUTHOR = AUTHOR.OrderBy(x => x.NAME).ToList();
                        ViewState["orderby"] = "OAD";
                    }
                    else
                    {
                        AUTHOR = AUTHOR.OrderByDescending(x => x.NAME).ToList();
                        ViewState["orderby"] = "ODAD";
                    }
                    break;
                case "Soyad":
                    if (ViewState["orderby"] == null || ViewState["orderby"].ToString() != "SAD")
                    {
                        AUTHOR = AUTHOR.OrderBy(x => x.SURNAME).ToList();
                        ViewState["orderby"] = "SAD";
                    }
                    else
                    {
                        AUTHOR = AUTHOR.OrderByDescending(x => x.SURNAME).ToList();
                        ViewState["orderby"] = "SDAD";
                    }
                    break;
                default:
                    break;
            }
            // Any other button text skips both sorts but still rebinds the unchanged list.
            rptList.DataSource = AUTHOR;
            rptList.DataBind();
        }

    }
}

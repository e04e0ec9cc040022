/*
 * Admin page that lists city districts with filters, 50 per page, and lets an admin delete a
 * district or move it up or down. The current page, the page count and the total count are kept in
 * ViewState between postbacks. FillList first asks for the total count, uses it to build the
 * page-number links, then fetches only the slice for PageNumber. Moving a row swaps its SORT with
 * the neighbour DALCityDistrict returns. While rows are bound, the up button is hidden on the
 * first row of the page and the down button on the last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.XPath;
using Telerik.Web.UI;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class CityDistrictList : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the base page already sees the admin flag during its own
            // init.
            ISADMINSITE = true;
            base.OnInit(e);
        }

        /// <summary>
        /// Zero-based index of the page shown, kept in ViewState and 0 when unset.
        /// </summary>
        public int PageNumber
        {
            get
            {
                if (ViewState["PageNumber"] != null)
                    return Convert.ToInt32(ViewState["PageNumber"]);
                return 0;
            }
            set { ViewState["PageNumber"] = value; }
        }

        /// <summary>
        /// Page count worked out by the last FillList; it is 0 until the first fill, and
        /// PagingPadding displays it.
        /// </summary>
        public int PagePaddingCount
        {
            get
            {
                if (ViewState["PagePaddingCount"] != null)
                    return Convert.ToInt32(ViewState["PagePaddingCount"]);
                return 0;
            }
            set { ViewState["PagePaddingCount"] = value; }
        }

        /// <summary>
        /// Total number of matching districts from the last count query, shown in lblCount.
        /// </summary>
        public int CityDistrictCount
        {
            get
            {
                if (ViewState["CityDistrictCount"] != null)
                    return Convert.ToInt32(ViewState["CityDistrictCount"]);
                return 0;
            }
            set { ViewState["CityDistrictCount"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }

        protected void InitializePage()
          {
            ddlCity.Items.Insert(0, new ListItem("SEÇİNİZ", "0"));

            // Called directly with null arguments to reuse the city loading; the first load does
            // not call FillList, so the district list stays empty until List is clicked.
            ddlCountry_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Clears the items first so repeated calls don't add duplicates, passes an empty name and
        /// nulls as filters, then puts the "0" placeholder on top, which FillList reads as no city
        /// filter.
        /// </summary>
        private void GetCityListByCountryId()
        {
            ddlCity.Items.Clear();
            ddlCity.DataSource = DALCity.GetFilteredList(string.Empty, null, null);
            ddlCity.DataTextField = "NAME";
            ddlCity.DataValueField = "ID";
            ddlCity.DataBind();
            ddlCity.Items.Insert(0, new ListItem("SEÇİNİZ", "0"));
        }

        protected void FillList()
        {
            string cityDistrictName = null;
            int? cityId = null;
            bool? status = null;

            // A status of -1 or below means no filter (null), 0 means false, and any higher value
            // means true.
            if (Convert.ToInt32(ddlStatus.SelectedValue) > -1)
                status = (Convert.ToInt32(ddlStatus.SelectedValue) == 0 ? false : true);

            if (!string.IsNullOrEmpty(txtCityDistrictName.Text))
                cityDistrictName = txtCityDistrictName.Text;

            if (ddlCity.SelectedValue != "0")
                cityId = Convert.ToInt32(ddlCity.SelectedValue);

            // page is only used for its PageSize here and is not bound to any control.
            var page = new PagedDataSource
            {
                AllowPaging = true,
                PageSize = 50
            };

            CityDistrictCount = DALCityDistrict.GetFilteredListCount(cityDistrictName, cityId, status);
            // Decimal division keeps the remainder so Ceiling can round up: 120 rows give 2.4, so
            // 3 pages; 100 give 2; 0 give 0.
            PagePaddingCount = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(CityDistrictCount) / Convert.ToDecimal(page.PageSize)));

            lblCount.Text = "(" + CityDistrictCount + ")";

            // Page links appear only when there are two or more pages; they are 1-based strings
            // "1" to "n", and rptPages_ItemCommand turns them back into a zero-based PageNumber.
            if (PagePaddingCount > 1)
            {
                rptPages.Visible = true;
                var items = new ArrayList();

                for (int i = 0; i < PagePaddingCount; i++)
                {
                    items.Add((i + 1).ToString());
                }

                rptPages.DataSource = items;
                rptPages.DataBind();
            }
            else
            {
                rptPages.Visible = false;
            }

            List<CITYDISTRICT> filteredData = new List<CITYDISTRICT>();
            // Skips PageSize × PageNumber rows: PageNumber 2 skips 100 and takes the next 50. This
            // must stay a List<CITYDISTRICT>, because the ItemDataBound handler casts DataSource
            // to that type.
            filteredData = DALCityDistrict.GetFilteredList(cityDistrictName, cityId, page.PageSize * PageNumber, page.PageSize, status);

            rptCityDistrictList.DataSource = filteredData;
            rptCityDistrictList.DataBind();
        }

        protected void rptCityDistrictList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // Deletes only when Get returns a record; the list is refilled before the success
                // message is added.
                var result = DALCityDistrict.Get(Convert.ToInt32(e.CommandArgument));

                if (result != null)
                {
                    DALCityDistrict.Delete(Convert.ToInt32(e.CommandArgument));
                    FillList();
                    MessageAdd(MessageType.Success, "İlçe Silinmiştir!!!");
                }
            }

            if (e.CommandName == "UpMe")
            {
                var item = DALCityDistrict.Get(Convert.ToInt32(e.CommandArgument));
                if (item != null)
                {
                    // Swaps SORT with the neighbour above: an item at 5 with a neighbour at 4 ends
                    // at 4, and the neighbour at 5. Both rows are saved, and nothing changes when
                    // there is no neighbour.
                    var itemon = DALCityDistrict.GetItemOnUpItemBySort(item.SORT);

                    if (itemon != null)
                    {
                        int sort = item.SORT;
                        item.SORT = itemon.SORT;
                        itemon.SORT = sort;
                        DALCityDistrict.Update(item);
                        DALCityDistrict.Update(itemon);
                        FillList();
                    }
                }
            }

            if (e.CommandName == "DownMe")
            {
                var item = DALCityDistrict.Get(Convert.ToInt32(e.CommandArgument));
                if (item != null)
                {
                    // Same swap with the neighbour below; with no neighbour, both rows keep their
                    // SORT.
                    var itemon = DALCityDistrict.GetItemOnDownItemBySort(item.SORT);
                    if (itemon != null)
                    {
                        int sort = item.SORT;
                        item.SORT = itemon.SORT;
                        itemon.SORT = sort;
                        DALCityDistrict.Update(item);
                        DALCityDistrict.Update(itemon);
                        FillList();
                    }
                }
            }
        }

        /// <summary>
        /// The first and last positions are counted within the bound page, so on a full page row 0
        /// loses Up and row 49 loses Down, and a one-row page loses both.
        /// </summary>
        protected void rptCityDistrictList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                if (e.Item.ItemIndex == 0)
                {
                    var ibUp = (ImageButton)e.Item.FindControl("ibUp");
                    ibUp.Visible = false;
                }

                if ((rptCityDistrictList.DataSource as List<CITYDISTRICT>).Count - 1 == e.Item.ItemIndex)
                {
                    var ibDown = (ImageButton)e.Item.FindControl("ibDown");
                    ibDown.Visible = false;
                }
            }
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            // Goes back to the first page because the new filters may give fewer pages than the
            // current PageNumber.
            PageNumber = 0;
            FillList();
        }

        protected void rptPages_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // The argument is the 1-based page text, so "3" sets PageNumber to 2.
            PageNumber = Convert.ToInt32(e.CommandArgument) - 1;
            FillList();
        }

        public string PagingPadding()
        {
            // With PageNumber 1 and 4 pages, this gives "< 2 / 4 >".
            return "< " + (PageNumber + 1) + " / " + PagePaddingCount.ToString() + " >";
        }

        protected void ddlCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the whole city list through GetCityListByCountryId, which clears the current
            // items and puts the placeholder back on top.
            GetCityListByCountryId();
        }
    }
}

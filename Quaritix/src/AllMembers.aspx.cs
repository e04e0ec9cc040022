/*
 * Lets a user search members by name, surname, company, city and district, listing matches in a
 * repeater whose rows carry a chat link for friends. The first load fills the city list, choosing
 * a city reloads the district list, and the search button passes trimmed, lowercased text plus the
 * selected item texts to FillList. FillList picks a filter by which inputs are filled, and binding
 * the repeater calls rptList_ItemDataBound once per row to build the chat link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using Telerik.Web.UI;

namespace Quaritix
{
    public partial class AllMembers :BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the value is already in place while the base page
            // initialises.
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on the first load: repopulating on postback would reset the user's city and
            // district choices.
            if (!Page.IsPostBack)
            {
                FillDropDown();
            }
        }

        /// <summary>
        /// Text arguments arrive trimmed and lowercased, while CITY and DISTRICT are item texts
        /// compared exactly; branches test the controls, not the arguments, and the first match
        /// wins. Example: name "ali", a city chosen, no surname or company skips branches four to
        /// seven and reaches the final one, filtering on name and city.
        /// </summary>
        void FillList(string AD, string SOYAD, string FIRMA, string CITY, string DISTRICT)
        {
            if (!string.IsNullOrEmpty(txtName.Text) && !string.IsNullOrEmpty(txtSurName.Text) && !string.IsNullOrEmpty(txtCompanyname.Text) && drpCity.SelectedIndex > 0 && drpCityDistrict.SelectedIndex > 0)
            {
                // The surname is matched against NAME as well, and a null or empty COMPANYNAME
                // counts as an empty string so Contains still works.
                rptList.DataSource = DALMember.GetAllMember().Where(x => x.NAME.ToLower().ToLower().ToLower().Contains(AD) && x.NAME.ToLower().ToLower().Contains(SOYAD) && (string.IsNullOrEmpty(x.COMPANYNAME) ? "" : x.COMPANYNAME).ToLower().Contains(FIRMA) && x.CITY == CITY && x.DISTRICT == DISTRICT);
                rptList.DataBind();
            }
            else  if (!string.IsNullOrEmpty(txtName.Text) && !string.IsNullOrEmpty(txtSurName.Text) && !string.IsNullOrEmpty(txtCompanyname.Text) && drpCity.SelectedIndex > 0 && drpCityDistrict.SelectedIndex <=0)
            {
                rptList.DataSource = DALMember.GetAllMember().Where(x => x.NAME.ToLower().Contains(AD) && x.NAME.ToLower().Contains(SOYAD) && (string.IsNullOrEmpty(x.COMPANYNAME) ? "" : x.COMPANYNAME).ToLower().Contains(FIRMA) && x.CITY == CITY);
                rptList.DataBind();
            }
            else if (!string.IsNullOrEmpty(txtName.Text) && !string.IsNullOrEmpty(txtSurName.Text) && !string.IsNullOrEmpty(txtCompanyname.Text) && drpCity.SelectedIndex <= 0 && drpCityDistrict.SelectedIndex <= 0)
            {
                rptList.DataSource = DALMember.GetAllMember().Where(x => x.NAME.ToLower().Contains(AD) && x.NAME.ToLower().Contains(SOYAD) && (string.IsNullOrEmpty(x.COMPANYNAME) ? "" : x.COMPANYNAME).ToLower().Contains(FIRMA));
                rptList.DataBind();
            }
            else if (!string.IsNullOrEmpty(txtName.Text) && string.IsNullOrEmpty(txtSurName.Text) && string.IsNullOrEmpty(txtCompanyname.Text) && drpCity.SelectedIndex <= 0 && drpCityDistrict.SelectedIndex <= 0)
            {
                rptList.DataSource = DALMember.GetAllMember().Where(x => x.NAME.ToLower().Contains(AD));
                rptList.DataBind();
            }
            else if ( string.IsNullOrEmpty(txtName.Text) && string.IsNullOrEmpty(txtSurName.Text) && drpCity.SelectedIndex > 0 && drpCityDistrict.SelectedIndex <= 0)
            {
                // Reached with only a city chosen; any company text is not applied here.
                rptList.DataSource = DALMember.GetAllMember().Where(x=>  x.CITY == CITY);
                rptList.DataBind();
            }
            else if (string.IsNullOrEmpty(txtName.Text) && string.IsNullOrEmpty(txtSurName.Text) && drpCity.SelectedIndex > 0 && drpCityDistrict.SelectedIndex > 0)
            {
                rptList.DataSource = DALMember.GetAllMember().Where(x => x.CITY == CITY && x.DISTRICT == DISTRICT);
                rptList.DataBind();
            }
            else if (!string.IsNullOrEmpty(txtCompanyname.Text))
            {
                // Reached when company text is given but no earlier branch matched, so only the
                // company is filtered.
                rptList.DataSource = DALMember.GetAllMember().Where(x => (string.IsNullOrEmpty(x.COMPANYNAME) ? "" : x.COMPANYNAME).ToLower().Contains(FIRMA));
                rptList.DataBind();
            }
            else
            {
                // Any other mix of name, surname, city and district filters on each one given.
                rptList.DataSource = DALMember.GetAllMember().Where(x => x.NAME.ToLower().Contains(AD) && x.NAME.ToLower().Contains(SOYAD) && (drpCity.SelectedIndex <= 0 || x.CITY == CITY) && (drpCityDistrict.SelectedIndex <= 0 || x.DISTRICT == DISTRICT));
                rptList.DataBind();
            }
        }
        protected void btnMemberSearch_Click(object sender, EventArgs e)
        {
            // With every input empty nothing is rebound and the previous results stay; when no
            // item is chosen the placeholder text is passed, but FillList checks SelectedIndex
            // before comparing it.
            if (!string.IsNullOrEmpty(txtName.Text) || !string.IsNullOrEmpty(txtSurName.Text) || drpCity.SelectedIndex > 0 || drpCityDistrict.SelectedIndex > 0 || !string.IsNullOrEmpty(txtCompanyname.Text))
                FillList(txtName.Text.Trim().ToLower(), txtSurName.Text.Trim().ToLower(), txtCompanyname.Text.Trim().ToLower(), drpCity.SelectedItem.Text, drpCityDistrict.SelectedItem.Text);    
        }

        private void FillDropDown()
        {
            // Cities for country 1 are bound with NAME shown and ID as value.
            List<CITY> lst = DALCity.GetCitiesByCountry(1);
            drpCity.DataSource = lst;
            drpCity.DataTextField = "NAME";
            drpCity.DataValueField = "ID";
            drpCity.DataBind();
            // The placeholder must stay at index 0 because every "nothing chosen" test is
            // SelectedIndex <= 0; the district list holds only it until a city is picked.
            drpCity.Items.Insert(0, new ListItem("Seçiniz...", "0"));
            drpCityDistrict.Items.Insert(0, new ListItem("Seçiniz...", "0"));
        }

        protected void drpCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            int cityID = Convert.ToInt32(drpCity.SelectedValue);
            List<CITYDISTRICT> districtlist = DALCityDistrict.GetDistrict(cityID);
            drpCityDistrict.DataSource = districtlist;
            drpCityDistrict.DataTextField = "NAME";
            drpCityDistrict.DataValueField = "ID";
            // DataBind replaces the items, so the placeholder is inserted again afterwards.
            drpCityDistrict.DataBind();
            drpCityDistrict.Items.Insert(0, new ListItem("Seçiniz...", "0"));
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows lack these controls, so only data rows are
            // handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdnID = e.Item.FindControl("hdnID") as HiddenField;
                Literal ltrChat = e.Item.FindControl("ltrChat") as Literal;
                // The row's member ID is URL-encoded into the popup address; the link is always
                // rendered but hidden with display:none unless the current MEMBER and this member
                // are friends, and Int32.Parse throws if the hidden value is not an integer.
                string btnChat = "<a id=\"chatLink\" class=\"btn2 fright\" href='javascript:void(0)' onclick=\"window.open('/PopChat.aspx?MemberId=" + HttpUtility.UrlEncode(hdnID.Value) + "','','height=600,width=700,fullscreen=0,location=0,menubar=0,resizable=0,scrollbars=0,status=0,toolbar=0,titlebar=0')\" style='display:" + (DALFriend.IsFriend(MEMBER.ID, Int32.Parse(hdnID.Value)) ? "block" : "none")+ "' >Sohbet</a>";
                ltrChat.Text = btnChat;
            }
        }
    }
}

/*
 * Admin pop-up form that creates or edits one city district, chosen by the CityDistrictId
 * query-string value. On the first GET, InitializePage fills the city list and loads an existing
 * record into the controls. On save, Validation must pass before btnSave_Click builds or reloads
 * the record, copies the control values onto it and writes it through DALCityDistrict.Update.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class CityDistrictUpdate : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit runs, so the flag is already true during the base class's
            // initialization.
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected int CityDistrictId
        {
            get
            {
                if (Request.QueryString["CityDistrictId"] == null)
                    ViewState["CityDistrictId"] = 0;
                // Convert.ToInt32 turns a missing value (null) into 0, which the page treats as a
                // new district; a non-numeric value throws FormatException.
                return Convert.ToInt32(Request.QueryString["CityDistrictId"]);
            }
            set
            {
                ViewState["CityDistrictId"] = value;
            }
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
            ddlCity.DataSource = DALCity.GetAllList();
            ddlCity.DataTextField = "NAME";
            ddlCity.DataValueField = "ID";
            ddlCity.DataBind();
            // The placeholder value "0" is rejected by Validation, so a city must be picked.
            ddlCity.Items.Insert(0, new ListItem("SEÇİNİZ", "0"));
            ddlCity.SelectedValue = "34";

            if (CityDistrictId != 0)
            {
                CITYDISTRICT cityDistrict = DALCityDistrict.Get(CityDistrictId);
                if (cityDistrict != null)
                {
                    txtCityDistrictName.Text = cityDistrict.NAME;
                    // Replaces the default selection made just above when an existing record is
                    // loaded.
                    ddlCity.SelectedValue = cityDistrict.CITYID.ToString();
                    chbStatus.Checked = cityDistrict.STATUS;
                }
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                CITYDISTRICT cityDistrict;
                if (CityDistrictId == 0)
                {
                    cityDistrict = new CITYDISTRICT();
                    // A new district goes after all others: with a current maximum SORT of 12 it
                    // gets 13.
                    cityDistrict.SORT = DALCityDistrict.GetMaxSort() + 1;
                }
                else
                {
                    cityDistrict = DALCityDistrict.Get(CityDistrictId);
                }
                cityDistrict.NAME = txtCityDistrictName.Text;
                cityDistrict.CITYID = Convert.ToInt32(ddlCity.SelectedValue);
                cityDistrict.STATUS = chbStatus.Checked;

                if (DALCityDistrict.Update(cityDistrict) > 0)
                {
                    MessageAdd(MessageType.Information, txtCityDistrictName.Text + " isimli ilçe, " + ddlCity.SelectedItem.Text + " iline eklenmiştir.");
                    // Reached only when Update returns a positive count; with zero the pop-up
                    // stays open and no message is shown.
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
                }
            }
        }

        protected bool Validation()
        {
            bool isSuccess = true;

            // Both checks always run, so every validation message appears at once; a name of only
            // spaces passes.
            if (ddlCity.SelectedValue == "0")
            {
                isSuccess = false;
                MessageAdd(MessageType.Validation, "Lütfen ilçenin şehrini seçiniz.");
            }
            if (string.IsNullOrEmpty(txtCityDistrictName.Text))
            {
                isSuccess = false;
                MessageAdd(MessageType.Validation, "Lütfen ilçenin adını giriniz.");
            }

            return isSuccess;
        }
    }
}

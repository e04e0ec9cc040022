/*
 * Admin pop-up form that creates or edits one city, chosen by the CityId query-string value: the
 * first GET loads an existing record into the controls, and a validated save builds or reloads the
 * record and writes it through DALCity.Update.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class CityUpdate : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected int CityId
        {
            get
            {
                if (Request.QueryString["CityId"] == null)
                    ViewState["CityId"] = 0;
                // A missing value (null) converts to 0, meaning a new city; a non-numeric value
                // throws FormatException.
                return Convert.ToInt32(Request.QueryString["CityId"]);
            }
            set
            {
                ViewState["CityId"] = value;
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
            if (CityId != 0)
            {
                CITY city = DALCity.Get(CityId);
                if (city != null)
                {
                    txtCityName.Text = city.NAME;
                    chbStatus.Checked = city.STATUS;
                }
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                CITY city;
                if (CityId == 0)
                {
                    city = new CITY();
                    // A new city is placed last: with a current maximum SORT of 7 it gets 8.
                    city.SORT = DALCity.GetMaxSort() + 1;
                }
                else
                {
                    // An existing record keeps its SORT; only name and status are overwritten
                    // below.
                    city = DALCity.Get(CityId);
                }
                city.NAME = txtCityName.Text;
                city.STATUS = chbStatus.Checked;

                if (DALCity.Update(city) > 0)
                {
                    MessageAdd(MessageType.Information, txtCityName.Text + " isimli şehir eklenmiştir.");
                    // Runs only when Update reports at least one affected row.
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "PopupClosed", "PopupClosed()", true);
                }
            }
        }

        protected bool Validation()
        {
            bool isSuccess = true;

            // A name made only of spaces passes this check.
            if (string.IsNullOrEmpty(txtCityName.Text))
            {
                isSuccess = false;
                MessageAdd(MessageType.Validation, "Lütfen şehrin adını giriniz.");
            }

            return isSuccess;
        }
    }
}

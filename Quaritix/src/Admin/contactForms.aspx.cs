/*
 * Admin list of submitted forms of one type, chosen by the formTypes query value and optionally
 * filtered by status. Both the first load and btnList run Initialize, which binds nothing when
 * formTypes is missing or empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public class contactForms : BasePage
    {
        protected HtmlForm form1;
        protected UpdatePanel UpdatePanel1;
        protected Quaritix.Admin.UserControl.UCHeader UCHeader2;
        protected DropDownList ddlStatus;
        protected Button btnList;
        protected Label lblCount;
        protected Repeater rptFormList;

        /// <summary>
        /// Static, so one value is shared by every instance of the page; Initialize sets it from
        /// formTypes.
        /// </summary>
        public static string FormTitle = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                Initialize();
            }
        }
        protected void btnList_Click(object sender, EventArgs e)
        {
            Initialize();
        }
        public void Initialize()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["formTypes"]))
            {
                LoadFormInfo(Convert.ToInt32(Request.QueryString["formTypes"]));
                // Only "1" selects the first title; any other value gets the second.
                FormTitle = Request.QueryString["formTypes"].ToString() == "1" ? "Öneri Formu" : "Soru-Cevap Formu";
            }
        }
        public void LoadFormInfo(int FORMTYPES)
        {
            bool? STATUS = null;
            // "-1" means no status filter; "1" gives true and any other value gives false.
            if (ddlStatus.SelectedValue != "-1")
            {
                STATUS = ddlStatus.SelectedValue == "1" ? true : false;
            }

            rptFormList.DataSource = DALForms.getFormList(FORMTYPES, STATUS);
            rptFormList.DataBind();
        }
    }
}

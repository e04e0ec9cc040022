/*
 * Page footer that is hidden on any URL containing "CategoryDetail.aspx". Elsewhere, on first
 * load, it fills two link repeaters from the base control's CMSMENU, split by category ID, and
 * shows the footer.
 */
using System;
using System.Linq; 
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public partial class UCFooter : BaseControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (Request.Url.ToString().Contains("CategoryDetail.aspx")==true)
                {
                    nFooter.Visible = false;
                }
                else
                {
                    Initialize();
                    nFooter.Visible = true;
                }
            }
        }
        
        private void Initialize()
        {
            // Category 1 feeds the first repeater and category 2 the second; ToList runs each
            // filter once before binding.
            rptTermsAndConditions.DataSource = CMSMENU.Where(p => p.CMSCATEGORYID == 1).ToList();
            rptTermsAndConditions.DataBind();

            rptCustomerServices.DataSource = CMSMENU.Where(p => p.CMSCATEGORYID == 2).ToList();
            rptCustomerServices.DataBind();

        }
    }
}

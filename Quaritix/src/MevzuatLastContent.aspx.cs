/*
 * Shows the body of the content record tied to the categoryid query value, on first load only.
 * Nothing is shown when the id is missing or zero, no record comes back, or the record is not both
 * shown and active.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class MevzuatLastContent : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                Initialize();
            }
        }

        public void Initialize()
        {
            int categoryid = 0;
            if (!string.IsNullOrEmpty(Request.QueryString["categoryid"]))
            {
                categoryid = Convert.ToInt32(Request.QueryString["categoryid"]);
            }
            if (categoryid != 0)
            {
                CONTENT content = DALContent.GetByCategoryId(categoryid);
                if (content != null)
                {
                    // A null ISSHOW counts as false, so the body appears only when ISSHOW is true
                    // and ACTIVE is set.
                    if ((content.ISSHOW.HasValue ? content.ISSHOW.Value : false) && content.ACTIVE)
                    {
                        ltrContent.Text = content.BODY;
                    }
                }
            }
        }


    }
}

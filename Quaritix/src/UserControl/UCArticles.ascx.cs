/*
 * User control that, on first load and only while CONTENTID is 0, binds the five latest articles
 * from DALArticle.GetLast to rptNew.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public partial class UCArticles : BaseControl
    {
        #region Properties
        /// <summary>
        /// Stored in ViewState under "ProID"; an unset value reads as 0.
        /// </summary>
        public int CONTENTID
        {
            get
            {
                if (ViewState["ProID"] == null) { ViewState["ProID"] = 0; }
                return Convert.ToInt32(ViewState["ProID"]);
            }
            set { ViewState["ProID"] = value; }
        }
        #endregion Properties

        #region Events
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                // A nonzero CONTENTID leaves the repeater unbound.
                if (CONTENTID == 0)
                {
                    rptNew.DataSource = DALArticle.GetLast(5);
                    rptNew.DataBind();
                }

            }
        }
        #endregion Events
    }
}

/*
 * User control that binds every active branch from the data layer to rptBranches on the first load
 * and does not rebind on postbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public class UCBranches2 : BaseControl
    {
        protected Repeater rptBranches;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                LoadBranches();
            }
        }
        private void LoadBranches()
        {
            rptBranches.DataSource = DALBranche.GetAllActiveBranchList();
            rptBranches.DataBind();
        }
    }
}

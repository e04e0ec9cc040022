/*
 * Control that binds the active branch list to a DataList on first load only. Postbacks redisplay
 * it from view state.
 */
using System;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public partial class UCBranches : BaseControl
    {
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

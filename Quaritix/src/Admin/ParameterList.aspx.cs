/*
 * Admin list of parameters: Page_Load does nothing, so the repeater is filled only when btnList is
 * clicked, which calls FillList to query DALParameter with the name and description boxes and show
 * the row count.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using Telerik.Web.UI;
using Quaritix.Admin.UserControl;

namespace Quaritix.Admin
{
    public partial class ParameterList : DataLayer.BasePage
    {
        #region Events

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit is called, so BasePage's own init already has the admin-site
            // flag when it runs.
            ISADMINSITE = true;

            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Empty boxes are sent as null, not as empty strings; the count label shows, e.g., "(12)"
        /// for twelve rows.
        /// </summary>
        protected void FillList()
        {
            #region filters
            string name = null;
            string desc = null;
            if (!string.IsNullOrEmpty(txtParameterName.Text))
            {
                name = txtParameterName.Text;
            }

            if (!string.IsNullOrEmpty(txtParameterDesc.Text))
            {
                desc = txtParameterDesc.Text;

            }
            #endregion

            List<PARAMETER> parameters = new List<PARAMETER>();

            #region bind & clean
            parameters = DALParameter.GetFilteredList(name,  desc);

            lblCount.Text = "(" + parameters.Count.ToString() + ")";

            rptParameterList.DataSource = parameters;
            rptParameterList.DataBind();

            #endregion
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }

        #endregion
    }
}

/*
 * Admin list of CMS records filtered by category, a text filter and an active flag, with a delete
 * command per row. The first load only fills the category drop-down and presets the active filter
 * to "1". The list is bound when btnList is clicked and rebound after each delete.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public class CmsList : BasePage
    {
        protected HtmlHead Head1;
        protected HtmlForm form1;
        protected UpdatePanel up;
        protected Quaritix.Admin.UserControl.UCHeader UCHeader1;
        protected TextBox txtFilterCms;
        protected DropDownList drpCms;
        protected DropDownList ddlCmsActive;
        protected Button btnList;
        protected Repeater rptList;

        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                FillCmsCategories();
                // Presets the filter to active items, since FillList treats only "1" as active.
                ddlCmsActive.SelectedValue = "1";
            }
        }
        protected void btnList_Click(object sender, EventArgs e)
        {
            InitializePage();
        }
        private void InitializePage()
        {
            FillList();
        }
        private void FillCmsCategories()
        {
            drpCms.DataSource = DALCMSCategory.GetActives();
            drpCms.DataValueField = "ID";
            drpCms.DataTextField = "NAME";
            drpCms.DataBind();
            // The placeholder is inserted after DataBind so binding does not clear it; while it is
            // selected, category 0 is passed to the filter.
            drpCms.Items.Insert(0, new ListItem("Seçiniz...", "0"));
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // The record id comes from the row's hdnId hidden field, not from the command
            // argument.
            HiddenField hdnCMSID = (HiddenField)e.Item.FindControl("hdnId");
            if (e.CommandName == "Delete")
            {
                DALCMS.Delete(Convert.ToInt32(hdnCMSID.Value));
                FillList();
                MessageAdd(MessageType.Info, "Başarı ile silindi.");
            }
        }
        private void FillList()
        {
            bool isActive = true;
            // Any value other than "1" filters for inactive items; the initial true is always
            // overwritten.
            isActive = ddlCmsActive.SelectedValue == "1";
            List<VW_CRM_CMS> ls = DALCMS.GetFilterCms(Convert.ToInt32(drpCms.SelectedValue), txtFilterCms.Text, isActive);
            rptList.DataSource = ls;
            rptList.DataBind();
        }
    }
}

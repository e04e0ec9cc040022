/*
 * Admin page for moderating member pictures: it lists active members whose picture is set but not
 * yet approved, and lets the admin approve or remove each picture. LoadImages runs on first load,
 * on the list button and after each row command. Because approved or removed pictures no longer
 * match its filter, they drop off the list on the next binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class MemberPictures : BasePage
    {
        /// <summary>
        /// The admin flag is set before base.OnInit runs, so the base initialisation sees it.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                LoadImages();
            }
        }
        protected void btnImageList_Click(object sender, EventArgs e)
        {
            LoadImages();
        }

        private void LoadImages()
        {
            // All members are loaded and then filtered in memory. Comparing the nullable
            // ISPICTUREAPPROVED with false leaves out members whose flag is null as well as
            // approved ones.
            List<MEMBER> memberList = DALMember.GetAllMembers().Where(o => o.ISPICTUREAPPROVED == false && o.PICTUREID != null && o.ISACTIVE == true).ToList();

            bool isApproved = false;
            string pictureId = string.Empty;
            if (memberList.Count > 0)
            {
                isApproved = (memberList.FirstOrDefault().ISPICTUREAPPROVED.HasValue ? memberList.FirstOrDefault().ISPICTUREAPPROVED.Value : false);
                pictureId = (memberList.FirstOrDefault().PICTUREID.HasValue ? memberList.FirstOrDefault().PICTUREID.HasValue.ToString() : string.Empty);
            }
            // The repeater is rebound when that list has a first entry with a picture, or when
            // the list is empty, so items from its earlier binding do not stay on screen.
            if (!string.IsNullOrEmpty(pictureId) || memberList.Count == 0)
            {
                rptImageList.DataSource = memberList;
                rptImageList.DataBind();

            }
        }

        /// <summary>
        /// DeleteMe clears the picture reference and resets approval to false, and ApproveMe sets
        /// approval to true. LoadImages runs after either one, and also for any other command name.
        /// </summary>
        protected void rptImagelist_ItemCommand(object sender, RepeaterCommandEventArgs e)
        {
            switch (e.CommandName)
            {
                case "DeleteMe":
                    MEMBER m = DALMember.Get(Convert.ToInt32(e.CommandArgument));
                    m.PICTUREID = null;
                    m.ISPICTUREAPPROVED = false;
                    DALMember.Update(m);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Resim Silindi");
                    break;
                case "ApproveMe":
                    MEMBER memberApp = DALMember.Get(Convert.ToInt32(e.CommandArgument));
                    memberApp.ISPICTUREAPPROVED = true;
                    DALMember.Update(memberApp);
                    MessageAdd(MessageType.Success, "Seçtiğiniz Resim Onaylandı");
                    break;

            }
            LoadImages();
        }

        /// <summary>
        /// Shows the approve button unless the hidden field holds true; an empty field counts as
        /// not approved. Convert.ToBoolean accepts only "True" or "False" text in any letter case.
        /// </summary>
        protected void rptImagelist_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdnISPICTUREAPPROVED = (HiddenField)e.Item.FindControl("hdnISPICTUREAPPROVED");
                ImageButton btnApprove = (ImageButton)e.Item.FindControl("btnApprove");
                if (hdnISPICTUREAPPROVED != null && btnApprove != null)
                {
                    if (!string.IsNullOrEmpty(hdnISPICTUREAPPROVED.Value))
                    {
                        btnApprove.Visible = !Convert.ToBoolean(hdnISPICTUREAPPROVED.Value);
                    }
                    else
                    {
                        btnApprove.Visible = true;
                    }
                }
            }
        }
    }
}

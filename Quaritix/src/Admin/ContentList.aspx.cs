/*
 * Lets an admin drill down a category tree through a chain of dropdowns and list the content items
 * that match a text filter and two status checkboxes. Each level N uses a dropdown drpCategorySubN
 * inside a table row trSubN, for N from 0 to MAXLEVEL. On first load, level 0 is filled with the
 * root categories. Picking a category loads its children into the next dropdown and shows the rows
 * down to that depth. Listing searches under the deepest real selection among the visible rows.
 * While rows are bound, descriptions and category names have their HTML tags removed and are cut
 * to 100 characters.
 */
#region KULLANILAN KÜTÜPHANELER

using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Quaritix.DataLayer;
using System.Collections.Generic;
using System.Text.RegularExpressions;

#endregion KULLANILAN KÜTÜPHANELER

namespace Quaritix.Admin
{
    public partial class ContentList : BasePage
    {
        /// <summary>
        /// Highest level index used by both loops, so the markup must hold trSub0 to trSub9 and
        /// drpCategorySub0 to drpCategorySub9; each one is looked up by name and cast without a
        /// null check.
        /// </summary>
        public int MAXLEVEL = 9;
        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Filled only on the first request; later postbacks keep the items through view
                // state, which also keeps the current selection.
                FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
            }
        }
        protected void drpCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList drpCategory = sender as DropDownList;

            // One handler serves every level; the dropdown's own "Level" attribute from the markup
            // tells which depth raised the event.
            int Level = Convert.ToInt32(drpCategory.Attributes["Level"]);

            // When the "0" placeholder is selected, 9999 is used as the parent id instead of 0.
            List<VW_CATEGORY> childList = DALCategory.GetCategoryListByParentId(Convert.ToInt32(drpCategory.SelectedValue == "0" ? "9999" : drpCategory.SelectedValue));
            if (childList.Count > 0)
            {
                // Children are ordered by SORT and loaded into the dropdown one level deeper. If
                // there are no children, that dropdown keeps its old items, but the loop below
                // hides its row.
                FillDrp(childList.OrderBy(p => p.SORT).ToList(), ((DropDownList)Page.FindControl(string.Format("drpCategorySub{0}", (Level + 1)))), "ID", "NAME", true);
            }
            // Rows are shown down to the changed level, plus one if children were found, and every
            // deeper row is hidden. For example, a change at Level 2 with children shows rows 0 to
            // 3; without children it shows rows 0 to 2, which hides stale deeper levels.
            for (int i = 0; i <= MAXLEVEL; i++)
            {
                ((HtmlTableRow)Page.FindControl(string.Format("trSub{0}", i))).Visible = (i <= Level + (childList.Count > 0 ? 1 : 0));
            }
        }

        protected void btnList_Click(object sender, EventArgs e)
        {
            FillList();
        }
        static List<VW_CATEGORY> GetChildList(int parentID)
        {
            return DALCategory.GetCategoryListByParentId(parentID);
        }
        private void FillList()
        {
            int _SelectedCategoryID = 0;
            // Walks from the deepest level upward and stops at the first visible row whose
            // selection is not "0". For example, with rows 0 to 3 visible, sub3 on "0" and sub2 on
            // 17, the result is 17. If nothing is selected, the value stays 0 and null is passed,
            // so no category filter applies.
            for (int i = MAXLEVEL; i >= 0; i--)
            {
                if (((HtmlTableRow)Page.FindControl("trSub" + i)).Visible)
                {

                    if (((DropDownList)Page.FindControl("drpCategorySub" + i)).SelectedValue != "0")
                    {
                        _SelectedCategoryID = Convert.ToInt32(((DropDownList)Page.FindControl("drpCategorySub" + i)).SelectedValue);
                        break;
                    }
                }
            }

            rptList.DataSource = DALContent.SearchContentBySql(txtContent.Text, chkCategoryStatus.Checked, chkContentStatus.Checked, _SelectedCategoryID > 0 ? _SelectedCategoryID.ToString() : null);
            rptList.DataBind();
        }
        /// <summary>
        /// The lazy "&lt;.*?&gt;" pattern matches each tag separately rather than one span from the
        /// first "&lt;" to the last "&gt;". The instance is compiled once and shared by all
        /// requests.
        /// </summary>
        private static Regex _htmlRegex = new Regex("<.*?>", RegexOptions.Compiled);

        /// <summary>
        /// Remove HTML from string with Regex.
        /// </summary>
        public static string StripTagsRegexCompiled(string source)
        {
            // For example, "<p>Hi <b>there</b></p>" becomes "Hi there"; text between tags is kept.
            return _htmlRegex.Replace(source, string.Empty);
        }

        protected void rptlist_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows carry these controls; header, footer and separator items are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdnArticleIsApproved = (HiddenField)e.Item.FindControl("hdnArticleIsApproved");
                ImageButton btnApprove = (ImageButton)e.Item.FindControl("btnApprove");
                HiddenField hdnDescription = (HiddenField)e.Item.FindControl("hdnDescription");
                Label lblDescription = (Label)e.Item.FindControl("lblDescription");
                HiddenField hdnCategoryName = (HiddenField)e.Item.FindControl("hdnCategoryName");
                Label lblCategoryName = (Label)e.Item.FindControl("lblCategoryName");
                

                // Each pair is handled only when both controls exist in the item template, so a
                // template without them still binds.
                if (hdnDescription != null && lblDescription != null)
                {
                    string value = StripTagsRegexCompiled(hdnDescription.Value);
                    // Text longer than 100 characters keeps its first 100 and gets "..." appended;
                    // a 150-character value becomes 103 characters, and exactly 100 stays
                    // unchanged.
                    lblDescription.Text = value.Length > 100 ? value.Substring(0, 100) + "..." : value;
                }
                if (hdnCategoryName != null && lblCategoryName != null)
                {
                    string value = StripTagsRegexCompiled(hdnCategoryName.Value);
                    lblCategoryName.Text = value.Length > 100 ? value.Substring(0, 100) + "..." : value;
                }
            }
        }

    }

}

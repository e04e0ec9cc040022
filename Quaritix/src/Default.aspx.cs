/*
 * Renders the home page's category list and shows, for each category, whether the signed-in member
 * can read it, and offers a JSON page method that signs a user out. On the first request the
 * member's root categories are loaded into MEMBERROOTCATEGORY, which isValidateCategory searches.
 * GetParentCategoryList then binds the root categories to rptList. rptList_OnItemDataBound runs
 * for each repeater row: the header checkbox reflects magazine access, and each item row shows one
 * of three panels. MEMBERROOTCATEGORY has to be loaded before binding, because the item handler
 * reads it through isValidateCategory.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Script.Services;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.Web.UI;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class Default : BasePage
    {
        /// <summary>
        /// This is a static page method, so it reaches the session and user only through
        /// HttpContext.Current. It always signs out and tears down the session, and it removes the
        /// online-member row only when a usable name is passed.
        /// </summary>
        [WebMethod]
        [ScriptMethod(ResponseFormat = ResponseFormat.Json)]
        public static void logout(string username)
        {
            FormsAuthentication.SignOut();

            // Null and the literal text "undefined" both skip the database cleanup, so only the
            // sign-out and session teardown below run.
            if (username != null && username != "undefined")
            {
                MEMBER memberDT = DataLayer.DALMember.GetByLoginName(username.ToString());

                // Deletes the online-member row that matches this member's ID and the current
                // session ID.
                DataLayer.DALOnlineMember.DeleteOnlineMember(memberDT.ID, System.Web.HttpContext.Current.Session.SessionID);
            }

            System.Web.HttpContext.Current.User = null;
            // Abandon ends the session once the request completes, while Clear and RemoveAll empty
            // its contents for the rest of this request.
            System.Web.HttpContext.Current.Session.Abandon();
            System.Web.HttpContext.Current.Session.Clear();
            System.Web.HttpContext.Current.Session.RemoveAll();
        }

        protected override void OnInit(EventArgs e)
        {
            // The flag is set before base.OnInit is called, so it is already in place for the base
            // page's initialisation.
            ISSECURITYSITE = true;
            base.OnInit(e);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // On postbacks neither MEMBERROOTCATEGORY nor the repeater is refreshed here.
            if (!IsPostBack)
            {
                MEMBERROOTCATEGORY = DataLayer.DALMembership.GetMemberRootCategory(MEMBER.ID);
                GetParentCategoryList();
            }
        }

        /// <summary>
        /// Linear search that returns on the first match. For example, with the list [3, 7],
        /// categoryid 7 gives true and 5 gives false. An empty list always gives false.
        /// </summary>
        public bool isValidateCategory(int categoryid)
        {
            bool checkvalue = false;

            List<int> categoryList = MEMBERROOTCATEGORY;

            foreach (int item in categoryList)
            {
                if (item == categoryid)
                {
                    checkvalue = true;
                    return checkvalue;
                }
            }

            return checkvalue;
        }
        private void GetParentCategoryList()
        {
            // Loads the root categories that feed both the tree nodes and the repeater.
            List<VW_CATEGORY> category = DataLayer.DALCategory.GetAllRoot(true, 0, Int32.MaxValue);

            foreach (VW_CATEGORY row in category)
            {
                RadTreeNode RadTreeNode1 = new RadTreeNode();
                RadTreeNode1.AllowEdit = true;
                RadTreeNode1.Text = row.NAME;
                RadTreeNode1.Value = row.ID.ToString();
                RadTreeNode1.Attributes.Add("ChildCategoryCount", row.CHILDCOUNT.ToString());

                // A node is ticked only when the category is one of the member's root categories.
                if (isValidateCategory(row.ID))
                {
                    RadTreeNode1.Checked = true;
                }

                // Replaces the plain name set above with a link to CategoryDetail.aspx that
                // carries the category ID as categoryid.
                RadTreeNode1.Text = "<a href='CategoryDetail.aspx?categoryid=" + row.ID.ToString() + "'>" + row.NAME + "</a>";
                RadTreeNode1.ExpandMode = TreeNodeExpandMode.ClientSide;


                // Binding the whole list passes row rendering to rptList_OnItemDataBound. When
                // there are no root categories, this line never runs and the repeater stays
                // unbound.
                rptList.DataSource = category;
                rptList.DataBind();



            }
        }

        /// <summary>
        /// Handles the header row and the item rows. Other row types are left as the markup renders
        /// them.
        /// </summary>
        protected void rptList_OnItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Header)
            {
                CheckBox chkquaritixdergi = e.Item.FindControl("chkquaritixdergi") as CheckBox;
                // The checkbox only displays state and is never editable, even for logged-in
                // members.
                chkquaritixdergi.Enabled = false;
                if (MEMBER.ID>0)
                {
                    MEMBER memberInfo = DALMember.Get(MEMBER.ID);
                 
                    // A null ISDEMO counts as not demo.
                    bool isdemo = memberInfo.ISDEMO != null ? memberInfo.ISDEMO.Value : false;

                    SYS_MEMBERMAGAZINE memberMagazine = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);

                    // The box is ticked when there is a magazine record for the member at the
                    // current date, or when the member is a demo account.
                    if (memberMagazine != null || isdemo)
                    {
                        chkquaritixdergi.Checked = true;
                    }
                    else
                    {
                        chkquaritixdergi.Checked = false;
                    }
                }
            }

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var chk = e.Item.FindControl("chkCategory") as CheckBox;
                var hdnCatID = e.Item.FindControl("hdnCategoryID") as HiddenField;
                var rightContent = e.Item.FindControl("dvcategory") as Panel;
                var buyContent = e.Item.FindControl("dvBuyContent") as Panel;
                var notLogin = e.Item.FindControl("dvNotLogin") as Panel;

                // If any of the five controls is missing from the row template, the row is left
                // exactly as the markup defines it.
                if (chk != null && hdnCatID != null && buyContent != null && rightContent != null && notLogin != null)
                {
                    chk.Enabled = false;
                    if (MEMBER.ID > 0)
                    {
                        MEMBER memberInfo = DALMember.Get(MEMBER.ID);

                        bool isdemo = memberInfo.ISDEMO != null ? memberInfo.ISDEMO.Value : false;

                        SYS_MEMBERMAGAZINE memberMagazine = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);

                        // Demo members skip every category check and see all content (see the else
                        // branch below).
                        if (!isdemo)
                        {
                            // An empty hidden ID leaves the row's panels and checkbox at their
                            // markup defaults.
                            if (!string.IsNullOrEmpty(hdnCatID.Value))
                            {
                                CATEGORY categoryinfo = DALCategory.Get(Convert.ToInt32(hdnCatID.Value));
                                if (categoryinfo != null)
                                {
                                    // ISFREE true shows content to everyone logged in. ISFREE
                                    // false and a null ISFREE both fall back to the ownership
                                    // check through isValidateCategory.
                                    if (categoryinfo.ISFREE != null)
                                    {
                                        if (!categoryinfo.ISFREE.Value)
                                        {
                                            // The member owns this paid category, so the content
                                            // panel shows with the box ticked. Otherwise the buy
                                            // panel shows with the box unticked.
                                            if (isValidateCategory(Convert.ToInt32(hdnCatID.Value)))
                                            {
                                                notLogin.Visible = false;
                                                rightContent.Visible = true;
                                                buyContent.Visible = false;
                                                chk.Checked = true;

                                            }
                                            else
                                            {
                                                notLogin.Visible = false;
                                                rightContent.Visible = false;
                                                buyContent.Visible = true;
                                                chk.Checked = false;

                                            }
                                        }
                                        else
                                        {
                                            notLogin.Visible = false;
                                            rightContent.Visible = true;
                                            buyContent.Visible = false;
                                            chk.Checked = true;
                                        }
                                    }
                                    else 
                                    {
                                        if (isValidateCategory(Convert.ToInt32(hdnCatID.Value)))
                                        {
                                            notLogin.Visible = false;
                                            rightContent.Visible = true;
                                            buyContent.Visible = false;
                                            chk.Checked = true;

                                        }
                                        else
                                        {
                                            notLogin.Visible = false;
                                            rightContent.Visible = false;
                                            buyContent.Visible = true;
                                            chk.Checked = false;

                                        }
                                    }

                                }

                            }
                        }
                        else
                        {
                            notLogin.Visible = false;
                            rightContent.Visible = true;
                            buyContent.Visible = false;
                            chk.Checked = true;
                        }
                    }
                    else
                    {
                        // Anonymous visitors see only the not-logged-in panel, and the checkbox
                        // keeps its markup state.
                        notLogin.Visible = true;
                        rightContent.Visible = false;
                        buyContent.Visible = false;
                    }
                }
            }
        }
    }
}

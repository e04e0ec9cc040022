/*
 * Edits or creates a category in a tree shown as a chain of cascading dropdowns, one per depth
 * level, each inside a table row trSubN. Editing loads the category named by the CategoryId query
 * string, keeps its id in ViewState, and SetDrp walks its ancestors to rebuild the chain. Changing
 * a dropdown loads the next level and shows or hides rows. On save, the deepest selected dropdown
 * becomes the parent and Validation gates the write. Price and free-flag fields apply only while
 * the price rows are visible, which is the case for root categories.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class CategoryUpdate : BasePage
    {
        private List<CATEGORY> categories = new List<CATEGORY>();

        protected override void OnInit(EventArgs e)
        {
            ISADMINSITE = true;
            base.OnInit(e);
        }
        /// <summary>
        /// Id of the category being edited, kept in ViewState so postbacks still know it; 0 means a
        /// new category.
        /// </summary>
        protected Int32 CATEGORYID
        {
            get
            {
                if (ViewState["CATEGORYID"] == null)
                {
                    ViewState["CATEGORYID"] = 0;
                }

                return Convert.ToInt32(ViewState["CATEGORYID"]);
            }
            set
            {
                ViewState["CATEGORYID"] = value;
            }
        }
        /// <summary>
        /// Holds the message from Validation. The checks run in order and each failure overwrites
        /// it, so the last failing check's message is the one shown.
        /// </summary>
        static string errormessage = "";
        //Alt Kategori Sayisiini belirleyen parametre
        public int MAXLEVEL = 14;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
                InitializePage();
        }

        private void InitializePage()
        {
            FillList();
        }

        /// <summary>
        /// Handles a change on any level's dropdown, with the Level attribute giving its depth.
        /// When that level has a real selection, the new category becomes a subcategory and the
        /// price and free-flag rows are hidden; a "0" selection shows them again.
        /// </summary>
        protected void drpCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList drp = sender as DropDownList;

            //Drop downın levelimizi öğreniyoruz
            Int32 drpLevel = Convert.ToInt32(drp.Attributes["Level"]);



            if ((Page.FindControl("drpCategorySub" + drpLevel.ToString()) as DropDownList).SelectedValue != "0")
            {
                trPrice.Visible = false;
                trPriceRad.Visible = false;
                radPrice.Visible = false;
                trIsfree.Visible = false;
                trIsfreeRad.Visible = false;
            }
            else
            {
                trPrice.Visible = true;
                trPriceRad.Visible = true;
                radPrice.Visible = true;
                trIsfree.Visible = true;
                trIsfreeRad.Visible = true;
            }

            // A "0" selection queries the children of id 9999 instead of 0.
            List<VW_CATEGORY> cats = DALCategory.GetCategoryListByParentId(Convert.ToInt32(drp.SelectedValue == "0" ? "9999" : drp.SelectedValue));

            // The next level is filled only when children exist, sorted by SORT.
            if (cats.Count > 0)
            {
                // kategori içeriği varsa bir altındaki drp e kategori basıyoruz
                FillDrp(cats.OrderBy(p => p.SORT).ToList(), Page.FindControl("drpCategorySub" + (drpLevel + 1).ToString()) as DropDownList, "ID", "NAME", true);
            }

            // Shows rows up to the current level, plus one more when it has children. A change at
            // level 2 with children shows trSub0 to trSub3 and hides trSub4 to trSub14.
            for (int i = 0; i <= MAXLEVEL; i++)
            {
                (Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible = i <= drpLevel + (cats.Count > 0 ? 1 : 0);
            }
            
        }

        /// <summary>
        /// Runs every check without stopping, so valid ends false if any check fails. The price
        /// checks apply only while the price row is visible and the item isn't marked free, and
        /// they require a value above zero.
        /// </summary>
        private bool Validation()
        {

            bool valid = true;

            if (string.IsNullOrEmpty(txtCategoryName.Text))
            {
                errormessage = "Kategori ismi boş olamaz";
                valid = false;
            }

            if (string.IsNullOrEmpty(txtDesc.Text))
            {
                errormessage = "Açıklama boş olamaz";
                valid = false;
            }

            if (string.IsNullOrEmpty(txtKanunNo.Text))
            {
                errormessage = "Kanun Numarası boş olamaz";
                valid = false;
            }

            // Status "0" is the unselected entry; SaveCategory maps "1" and "2" to active and
            // inactive.
            if (drpStatus.SelectedValue == "0")
            {
                errormessage = "Kategori durumunu seçmek zorundasınız";
                valid = false;
            }

            if (trPrice.Visible)
            {
                if (!chkIsfree.Checked)
                {

                    if (radPrice.Visible)
                    {
                        if (!radPrice.Value.HasValue)
                        {
                            errormessage = "Kategori Fiyatı Girmek Zorundasınız";
                            valid = false;
                        }
                        else
                        {
                            if (radPrice.Value.Value <= 0)
                            {
                                errormessage = "Kategori Fiyatı sıfırdan büyük olmak zorundadır.";
                                valid = false;
                            }
                        }
                    }

                }
            }

            return valid;
        }


        private void SaveCategory()
        {
            if (Validation())
            {

                #region Save DATA

                if (!string.IsNullOrEmpty(Request.QueryString["CategoryId"]))
                {
                    CATEGORYID = Convert.ToInt32(Request.QueryString["CategoryId"]);
                }

                CATEGORY cat;

                Int32 _parentId = 0;



                // Scans from the deepest level upward and takes the first visible row whose
                // dropdown has a non-"0" selection as the parent. With rows 0 to 2 visible, row 2
                // on "0" and row 1 on 57, the parent is 57. If no row has a selection, the parent
                // stays 0 and the category is a root.
                for (int i = MAXLEVEL; i >= 0; i--)
                {
                    if ((Page.FindControl("trSub" + i.ToString()) as HtmlTableRow).Visible)
                    {
                        if ((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue != "0")
                        {
                            _parentId = Convert.ToInt32((Page.FindControl("drpCategorySub" + i.ToString()) as DropDownList).SelectedValue);
                            break;
                        }
                    }
                }
                if (CATEGORYID > 0)
                {
                    cat = DALCategory.Get(CATEGORYID);
                    // An existing category gets a new SORT only when it moves under a different
                    // non-root parent. The new value is one past what GetCategorySortByParentId
                    // returns. A null PARENTID is compared as -1, so any positive parent counts as
                    // a move.
                    if (_parentId > 0 && _parentId != (cat.PARENTID ?? -1))
                    {
                        cat.SORT = DALCategory.GetCategorySortByParentId(_parentId) + 1;
                    }
                }
                else
                {
                    cat = new CATEGORY();
                    // A new category is placed one past the value returned for its parent,
                    // including parent 0 for roots.
                    cat.SORT = DALCategory.GetCategorySortByParentId(_parentId) + 1;
                }
                // Price is written only when the field is shown and the category isn't free;
                // otherwise the stored price is left unchanged.
                if (radPrice.Visible)
                {
                    if (!chkIsfree.Checked)
                        cat.PRICE = Convert.ToDecimal(radPrice.Value);
                }
                // Status "1" sets ACTIVE true and "2" sets it false; Validation has already
                // rejected "0".
                if (drpStatus.SelectedValue == "1")
                {
                    cat.ACTIVE = true;

                }

                if (trIsfreeRad.Visible)
                {
                    cat.ISFREE = chkIsfree.Checked;
                }

                if (drpStatus.SelectedValue == "2")
                {
                    cat.ACTIVE = false;
                }
                if (_parentId == 0)
                {
                    cat.PARENTID = null;
                }
                else
                {
                    cat.PARENTID = _parentId;
                }

                cat.NAME = txtCategoryName.Text;
                cat.DESCRIPTION = txtDesc.Text;
                cat.KANUNNO = txtKanunNo.Text;

                var id = DALCategory.Update(cat);

                // Clears the application-wide "#CATEGORIES#" entry after the write.
                Application["#CATEGORIES#"] = null;


                // Calls the client PopupClosed function with the id returned by Update.
                ScriptManager.RegisterStartupScript(Page, Page.GetType(), "PopupClosed", "PopupClosed('" + id + "')", true);
                #endregion
            }
            else
            {
                MessageAdd(MessageType.Warning, errormessage);
            }
        }

        /// <summary>
        /// A CategoryId in the query string overrides the ViewState id. Edit mode fills the fields
        /// from the stored category and rebuilds the dropdown chain from its parent. A new category
        /// starts with only the root dropdown filled and the price rows shown.
        /// </summary>
        private void FillList()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["CategoryId"]))
            {
                CATEGORYID = Convert.ToInt32(Request.QueryString["CategoryId"]);
            }

            if (CATEGORYID > 0)
            {
                #region Edit
                CATEGORY cat = DALCategory.Get(CATEGORYID);

                txtCategoryName.Text = cat.NAME;
                if (cat.KANUNNO != null) txtKanunNo.Text = cat.KANUNNO;
                if (cat.DESCRIPTION != null) txtDesc.Text = cat.DESCRIPTION;


                // Only root categories carry a price and a free flag, so these rows are hidden
                // when the category has a parent. A null ISFREE shows as unchecked.
                if (cat.PARENTID.HasValue)
                {
                    trPrice.Visible = false;
                    trPriceRad.Visible = false;
                    radPrice.Visible = false;
                    trIsfree.Visible = false;
                    trIsfreeRad.Visible = false;
                }
                else
                {
                    trPrice.Visible = true;
                    trPriceRad.Visible = true;
                    radPrice.Visible = true;
                    trIsfree.Visible = true;
                    trIsfreeRad.Visible = true;

                    radPrice.DbValue = cat.PRICE;
                    chkIsfree.Checked = cat.ISFREE.HasValue ? cat.ISFREE.Value : false;
                }



                SetDrp(cat.PARENTID.HasValue ? cat.PARENTID.Value : 0);

                // Active maps to status "1" and inactive to "2".
                drpStatus.SelectedValue = cat.ACTIVE ? "1" : "2";

                #endregion
            }
            else
            {
                trPrice.Visible = true;
                trPriceRad.Visible = true;
                radPrice.Visible = true;
                trIsfree.Visible = true;
                trIsfreeRad.Visible = true;
                FillDrp(DALCategory.GetAllRoot(true, 0, int.MaxValue), drpCategorySub0, "ID", "NAME", true);
            }
        }

        /// <summary>
        /// Bir kategorinin üst kategorilerine göre dropdownların doldurulmasini sagliyor
        /// </summary>
        /// <param name="categoryID">kategori id</param>
        private void SetDrp(Int32 categoryID)
        {

            // Collects categoryID and each of its ancestors up to the root, then fills the
            // dropdowns from the root down. Each level lists its siblings with the chain member
            // selected. For a chain 3→2→1 with 1 as root: level 0 lists roots with 1 selected,
            // level 1 lists children of 1 with 2 selected, and level 2 lists children of 2 with 3
            // selected.
            if (categoryID != 0)
            {
                List<CATEGORY> cat = new List<CATEGORY>();
                CATEGORY tempCateg = DALCategory.Get(categoryID);
                cat.Add(tempCateg);

                // Stops only when it reaches an ancestor with no PARENTID.
                while (true)
                {
                    if (tempCateg.PARENTID.HasValue)
                    {
                        tempCateg = DALCategory.Get(tempCateg.PARENTID.Value);
                        cat.Add(tempCateg);
                    }
                    else
                    {
                        break;
                    }
                }

                for (int i = cat.Count - 1; i >= 0; i--)
                {
                    // The depth is cat.Count - 1 - i, so the root, which is last in the list,
                    // lands on level 0.
                    if (cat[i].PARENTID.HasValue)
                    {
                        (Page.FindControl("trSub" + (cat.Count - 1 - i)) as HtmlTableRow).Visible = true;

                        FillDrp(DALCategory.GetCategoryListByParentId(cat[i].PARENTID.Value), Page.FindControl("drpCategorySub" + (cat.Count - 1 - i)) as DropDownList, "ID", "NAME", true);
                        (Page.FindControl("drpCategorySub" + (cat.Count - 1 - i)) as DropDownList).SelectedValue = cat[i].ID.ToString();
                    }
                    else
                    {
                        FillDrp(DALCategory.GetAllRoot(true, 0, Int32.MaxValue), drpCategorySub0, "ID", "NAME", true);
                        // The root is selected only if it appears in the root list.
                        if (drpCategorySub0.Items.FindByValue(cat[i].ID.ToString()) != null)
                        {
                            drpCategorySub0.SelectedValue = cat[i].ID.ToString();
                        }
                    }

                }
            }
            else {
                // With no parent, only the root dropdown is filled and nothing is selected.
                FillDrp(DALCategory.GetAllRoot(true, 0, Int32.MaxValue), drpCategorySub0, "ID", "NAME", true);
            }

        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            SaveCategory();
        }





    }
}

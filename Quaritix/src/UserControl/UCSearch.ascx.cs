/*
 * Search box control. On first load it fills the main category list and restores the last
 * category, subcategory and operator choices from Session. Picking a category loads its
 * subcategories through GetSubCategories. The search button saves the choices back to Session and
 * redirects to SearchResults.aspx with them in the query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;


namespace Quaritix.UserControl
{
    public partial class UCSearch : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack)
                return;

               
            // Makes Enter submit this search, except on pages whose URL contains "Login".
            if (!Request.Url.ToString().Contains("Login")) 
                this.Page.Form.DefaultButton = btnSearch.UniqueID;

            List<CATEGORY> categories = new List<CATEGORY>();
            categories = DALCategory.GetMainCategoryList();


            // The placeholder sits at index 0 with no Value set, so its value equals its text; the
            // handlers treat index 0 as no category.
            ListItem item1 = new ListItem();
            item1.Text = "Kategori seçiniz..";
            drpCategories.Items.Insert(0, item1);


            foreach(var item in categories)
            {
                ListItem item2 = new ListItem();
                item2.Text = item.NAME;
                item2.Value = item.ID.ToString();
                drpCategories.Items.Add(item2);
            }

            

            // A saved subcategory is restored only together with its category, because the
            // subcategory list must first be loaded for that category.
            if(Session["kategoriCon"] != null && Session["altkategori"] != null)
            {
                drpCategories.SelectedValue = drpCategories.Items.FindByValue(Session["kategoriCon"].ToString()).Value;
                GetSubCategories(int.Parse(Session["kategoriCon"].ToString()));
                drpSubCategories.SelectedValue = (Session["altkategori"].ToString());

            }else if (Session["kategoriCon"] != null)
            {
                drpCategories.SelectedValue = (drpCategories.Items.FindByValue(Session["kategoriCon"].ToString()).Value);
                drpSubCategories.SelectedIndex = 0;
            }

            if (Session["aranaOperatorContent"] != null)
            {
                drpArananOperator.SelectedValue = Session["aranaOperatorContent"].ToString();         
            }


        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSearch.Text))
            {
                // Session keeps the trimmed text, while the query string below uses the text as
                // typed.
                Session["aranan"] = txtSearch.Text.Trim();

                if (drpCategories.SelectedIndex > 0 )
                    Session["kategoriCon"] = drpCategories.SelectedItem.Value;
                else
                    Session["kategoriCon"] = null;

                if(drpSubCategories.SelectedIndex > 0)
                    Session["altkategori"] = drpSubCategories.SelectedItem.Value;
                else
                    Session["altkategori"] = null;

                Session["aranaOperatorContent"] = drpArananOperator.SelectedItem.Value;

                // Null Session values add nothing: text x, category 5, no subcategory and operator
                // v give "SearchResults.aspx?a=x&caid=&cid=5&arananOperator=v".
                Response.Redirect("SearchResults.aspx?a="+txtSearch.Text+
                    "&caid="+Session["altkategori"]+
                    "&cid="+Session["kategoriCon"]+
                    "&arananOperator="+drpArananOperator.SelectedItem.Value);

            }
        }

        protected void drpCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing the placeholder hides the subcategory and operator lists and clears the
            // saved category and subcategory.
            if (drpCategories.SelectedIndex == 0)
            {
                drpArananOperator.Visible = false;
                drpSubCategories.Visible = false;
                Session["kategoriCon"] = null;
                Session["altkategori"] = null;
            }
            else
                     GetSubCategories(int.Parse(drpCategories.SelectedItem.Value));
        }

        

        /// <summary>
        /// Rebuilds the subcategory list for the given parent on every call, cutting names over 50
        /// characters to 50 plus "..". The placeholder is inserted at index 0 after loading, so
        /// SelectedIndex &gt; 0 always means a real subcategory.
        /// </summary>
        private void GetSubCategories(int ID)
        {
            drpArananOperator.Visible = true;
            drpSubCategories.Visible = true;
            drpSubCategories.Items.Clear();

            List<VW_CATEGORY> subCategory = DALCategory.GetAllCategoryListByParentId(ID, true, 0, int.MaxValue);

            foreach (var item in subCategory)
            {
                ListItem item2 = new ListItem();
                item2.Text = ((item.NAME.Length > 50) ? item.NAME.Substring(0, 50) + ".." : item.NAME);

                item2.Value = item.ID.ToString();
                drpSubCategories.Items.Add(item2);
            }

            ListItem item1 = new ListItem();
            item1.Text = "Alt Kategori Seçiniz..";
            drpSubCategories.Items.Insert(0, item1);


            
        }

    }
}

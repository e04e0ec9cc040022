/*
 * Public magazine archive page. On the first request, it builds an HTML accordion of years with
 * nested lists of issues into the LeftMenu literal and fills the writer dropdown. LoadCategories
 * opens each year's list item and MenuCategory closes it, both writing into the shared sbMenu
 * builder. Three search buttons store the search term in Session and redirect to
 * MagazineResults.aspx. Their onclick attributes point the form at a new window, so results open
 * in a new window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Text;
using Telerik.Web.UI;



namespace Quaritix
{
    public partial class magazinList : BasePage
    {
        /// <summary>
        /// Instance fields that the menu-building methods share during one request; sbMenu is
        /// filled only on the first request.
        /// </summary>
        List<MAGAZINE> _magazineList = new List<MAGAZINE>();
        List<int> _magazineyears = new List<int>();
        /// <summary>
        /// Static, so this counter is shared by every request in the application and is never reset
        /// here.
        /// </summary>
        public static int controlID = 0;
        readonly StringBuilder sbMenu = new StringBuilder();

        #region Events

        protected override void OnInit(EventArgs e)
        {
            // Set before base.OnInit so the base page treats this page as not requiring security.
            ISSECURITYSITE = false;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                Initialize();
                // The form target is switched to _blank on the client before posting back, so each
                // search's redirect lands in a new window.
                btnMagazineSubjectSearch.Attributes.Add("onClick", "this.form.target='_blank'");
                btnMagazineContentSearch.Attributes.Add("onClick", "this.form.target='_blank'");
                btnMagazineSearch.Attributes.Add("onClick", "this.form.target='_blank'");
              
            }
           
        }

        private void Initialize()
        {
            LoadCategories();
            List<MAGAZINEAUTHOR> authors = DALMagazineAuthor.GetAllAuthors();
            foreach (MAGAZINEAUTHOR item in authors)
            {
                ListItem lb = new ListItem() { Text = item.NAME + " " + item.SURNAME, Value = item.ID.ToString() };
              
                drpWriters.Items.Add(lb);
            }
            // The placeholder at index 0 has no real writer id; btnMagazineSearch_Click relies on
            // SelectedIndex > 0 to skip it.
            drpWriters.Items.Insert(0, new ListItem() { Text = "Seçiniz.." });
        }

        private void LoadCategories()
        {
            _magazineyears = DISTINCTMAGAZINEYEARs;
            sbMenu.Append("<ul class=\"accordion\"  id=\"accordion-3\">");

            foreach (int item in _magazineyears.ToList())
            {
                
                    // The year's <li> is left open here; MenuCategory closes it with either
                    // "</ul></li>" or "</li>".
                    sbMenu.AppendFormat("<li><a href=\"#\">{0}</a>", item);
                    MenuCategory(item);
            }
            sbMenu.Append("</ul>");
            LeftMenu.Text = sbMenu.ToString();
            
          
        }
        private void MenuCategory(int year)
        {
           
            // The year's issues are taken from MAGAZINEs, newest month first.
            List<MAGAZINE> issues = (from o in MAGAZINEs
                                         where o.YEAR == year
                                         orderby o.MONTH descending
                                         select o).ToList();
            if (issues.Count > 0)
            {
                controlID++;
                sbMenu.Append("<ul>");

                foreach (MAGAZINE item in issues.Where(item => item.YEAR == item.YEAR))
                {
                   
                    sbMenu.AppendFormat(
                        "<li><a href=\"MagazinDetail.aspx?magazinid=" + item.ID + "\"><img class='kapakimg' src='../Images/MagazineImages/{0}'/><span class='kapakspan'>{1}</span><span class='cl'></span></a>",
                        item.PICTUREID.HasValue ? item.PICTUREID.Value + "_s.jpg" : "quaritixkapak_s.jpg", Functions.ShowMonthName(item.MONTH));

                    // Closes the issue's entry.
                    sbMenu.Append("</li>");
                }
                // For a year with two issues the result is
                // <li><a>year</a><ul><li>…</li><li>…</li></ul></li>.
                sbMenu.Append("</ul></li>");
            }
            else
            {
                sbMenu.Append("</li>");
            }

        }
     


        #endregion Events

        protected void btnMagazineSearch_Click(object sender, EventArgs e)
        {
            // Index 0 is the "Seçiniz.." placeholder, so it counts as no writer chosen.
            if (drpWriters.SelectedIndex > 0)
            {
                this.Session["aranan"] = drpWriters.SelectedItem.Text;
                // The writer's id goes in "v" and the displayed name in "aranan", matching the
                // Session value.
                Response.Redirect("MagazineResults.aspx?v=" + drpWriters.SelectedItem.Value+"&aranan="+drpWriters.SelectedItem.Text);
            }
            else
            {
                this.MessageAdd(MessageType.Warning, "Lütfen bir yazar seçin");
            }
        }

        protected void btnMagazineSubjectSearch_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtSubjectSearch.Text))
            {
                this.Session["aranan"] = txtSubjectSearch.Text.Trim();
                // The title search sets "kategoriMgz" = 2 and the content search sets it to 1.
                this.Session["kategoriMgz"] = 2;
                // Session keeps the trimmed text, while the query string carries it untrimmed.
                Response.Redirect("MagazineResults.aspx?a=" + txtSubjectSearch.Text);
            }
            else
            {
                this.MessageAdd(MessageType.Warning, "Lütfen aranacak başlığı girin");
            }
        }

        protected void btnMagazineContentSearch_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no search type is chosen.
            if(rdBtn.SelectedIndex>=0)
            { if (!string.IsNullOrEmpty(txtContentSearch.Text))
                {
                    this.Session["aranan"] = txtContentSearch.Text.Trim();
                    this.Session["kategoriMgz"] = 1;
                    this.Session["aranaOperator"] = rdBtn.SelectedItem.Value;
                    // The chosen operator is passed twice: in Session as "aranaOperator" and in
                    // the query string as "arananOperator".
                    Response.Redirect("MagazineResults.aspx?a=" + txtContentSearch.Text+ "&arananOperator="+rdBtn.SelectedItem.Value);
                }
                else
                {
                    this.MessageAdd(MessageType.Warning, "Lütfen aranacak kelimeyi girin");
                }
            }
            else
            {
                this.MessageAdd(MessageType.Warning, "Lütfen aranacak tipi seçiniz" );
            }
        }
        }
}

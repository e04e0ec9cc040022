/*
 * Lists articles in an admin repeater, filtered by the status drop-down; the list is rebuilt on
 * each button click and after any repeater command.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin
{
    public partial class ContentArticleList : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        protected override void OnInit(EventArgs e)
        {
            // ISADMINSITE is set before base.OnInit so the flag is already in place while the base
            // init runs.
            ISADMINSITE = true;
            base.OnInit(e);
        }
        protected void btnList_Click(object sender, EventArgs e)
        {

            FillList();

        }
        void FillList()
        {
            List<ARTICLE> articleList;

            // Index 0 lists every article; index 1 searches with status true, and any other index
            // searches with false.
            if (drpStatus.SelectedIndex != 0)
            {
                bool status = drpStatus.SelectedIndex == 1 ? true : false;
                articleList = DALArticle.SearchArticle(status);

            }
            else
                articleList = DALArticle.GetAll();
            rptList.DataSource = articleList;
            rptList.DataBind();
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {

            FillList();


        }
    }
}

/*
 * Lists the signed-in member's articles in a repeater and shows the profile menu, only on the
 * first request and only when MEMBER has a positive ID; ISSECURITYSITE is set during init.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class MyArticles : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = true;
            base.OnInit(e);
        }
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!Page.IsPostBack)
            {
                InitializePage();
            }
        }
        private void InitializePage()
        {
            if (MEMBER != null && MEMBER.ID > 0)
            {
                ProfileMenu1.Visible = true;
                rptNew.DataSource = DALArticle.GetUserArticles(MEMBER.ID);
                rptNew.DataBind();
            }
        }
    }
}

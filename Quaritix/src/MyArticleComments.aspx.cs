/*
 * Lists the signed-in member's article comments by binding the comments for MEMBER.ID to rptNew on
 * the first request; postbacks rely on the repeater's view state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class MyArticleComments : BasePage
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
                rptNew.DataSource = DALArticleComment.GetCommentBymemberId(MEMBER.ID);
                rptNew.DataBind();
            }
        }
    }
}

/*
 * Renders one article row in an admin list and toggles the article's approval. Just before
 * rendering, it shortens the description, picks the active or passive icon from the button's
 * tooltip, and swaps the member ID in lblMember for that member's full name. Clicking the icon
 * loads the article by the Guid in CommandArgument and flips ISAPPROVED.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix.Admin.UserControl
{
    public partial class UCArticleContent : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected override void Render(HtmlTextWriter writer)
        {
            string content = lblDesc.Text;
            // A 45-character description becomes its first 30 characters plus "...". Text of 30
            // characters or fewer is left as is.
            lblDesc.Text = content.Length > 30 ? content.Substring(0, 30) + "..." : content;
            if (imgBtn.ToolTip == "Aktif")
                imgBtn.ImageUrl = "~/Images/StyleImages/Admin/ListItemActive.png";
            else
                imgBtn.ImageUrl = "~/Images/StyleImages/Admin/ListItemPassive.png";

            // lblMember must hold an integer member ID at render time, or Int32.Parse throws.
            var mbr = DALMember.Get(Int32.Parse(lblMember.Text));
            lblMember.Text = mbr.NAME + " " + mbr.SURNAME;
            base.Render(writer);
        }

        protected void imgBtn_Click(object sender, ImageClickEventArgs e)
        {
            var ID = imgBtn.CommandArgument;
            // The Guid constructor throws unless CommandArgument is a valid Guid string.
            Guid id = new Guid(ID);
            ARTICLE article = DALArticle.Get(id);
            // A null ISAPPROVED is treated as not approved, so it becomes true.
            article.ISAPPROVED = article.ISAPPROVED != true;
            DALArticle.Update(article);
        }
    }
}

/*
 * Binds the comment list for one content item on every load, postbacks included, taking the id
 * from the "categoryidlast" query value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public class UCComments : System.Web.UI.UserControl
    {
        protected UpdatePanel up;
        protected HtmlAnchor addComment;
        protected Repeater rptNew;

        protected void Page_Load(object sender, EventArgs e)
        {
            FillComments();
        }

        private void FillComments()
        {
            // Without that query value the repeater is left unbound; when present, the value is
            // passed on as the content id.
            if (Request.QueryString["categoryidlast"] != null)
            {
                int? contentId = Convert.ToInt32(Request.QueryString["categoryidlast"]);
                List<VW_CONTENTCOMMENTS> commentsList = DALComment.GetByContentID(contentId);
                rptNew.DataSource = commentsList;
                rptNew.DataBind();
            }
        }
    }
}

/*
 * Binds a repeater with the related-content items from session "RC" that belong to one main-root
 * group from session "MainRoot", ordered by CATEGORYID. Several instances in one request share a
 * counter in Context.Items, so each instance shows the next group.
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
    public partial class UCContentNumber : System.Web.UI.UserControl
    {
        public class Number
        {
            public string NUMBER
            {
                get;
                set;
            }
            public string CONTENTID
            {
                get;
                set;
            }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                List<RelatedContent> items = (List<RelatedContent>)Session["RC"];
                List<UCRelatedContent.Root> mainroot = (List<UCRelatedContent.Root>)Session["MainRoot"];

                rptConContent.Controls.Clear();
                // Binds nothing unless both session lists are non-empty.
                if (items.Count > 0 && mainroot.Count > 0)
                {
                    // Each instance in this request shows the next mainroot entry; UCRelatedContent
                    // starts the count at 0 before binding its items.
                    int index = Context.Items["UCContentNumberIndex"] as int? ?? 0;
                    Context.Items["UCContentNumberIndex"] = index + 1;
                    // The third instance in a request takes mainroot[2] and shows the items whose
                    // PUREROOT equals its PUREROOT.
                    rptConContent.DataSource = items.Where(x => x.PUREROOT == mainroot[index].PUREROOT).OrderBy(x => x.CATEGORYID).ToList();
                    rptConContent.DataBind();
                }
            }
        }

    }
}

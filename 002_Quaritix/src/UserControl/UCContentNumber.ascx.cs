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
        /// <summary>
        /// Static counter shared by all instances and requests; it picks which mainroot entry each
        /// control instance shows and is never reset here, so it grows across requests.
        /// </summary>
        public static int control = 0;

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
                List<RelatedContent> ıtems = (List<RelatedContent>)Session["RC"];
                List<UCRelatedContent.Root> mainroot = (List<UCRelatedContent.Root>)Session["MainRoot"];

                rptConContent.Controls.Clear();
                // Assumes both session lists are present; a missing entry would throw here.
                if (ıtems.Count > 0 && mainroot.Count > 0)
                {
                    rptConContent.DataSource = ıtems.Where(x => x.PUREROOT == mainroot[control].PUREROOT).OrderBy(x => x.CATEGORYID).ToList();
                    rptConContent.DataBind();
                    control++;
                }
            }
        }

    }
}

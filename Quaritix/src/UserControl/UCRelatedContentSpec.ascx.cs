/*
 * Shows the related content items of one content record, given by CONTENTID, in rptContent. On the
 * first load LoadRelatedContentInfo builds a RelatedContent entry for each related record, holding
 * its category root path and main category. Each entry is appended to the list kept in ViewState.
 * The list is then bound with the highest id first, and its size is stored in CONTENTCOUNT.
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
    public class UCRelatedContentSpec : System.Web.UI.UserControl
    {
        protected Repeater rptContent;

        public int CONTENTID
        {
            get
            {
                // Stored under the key "ProID"; it stays 0 until set, and 0 makes
                // LoadRelatedContentInfo skip loading.
                if (ViewState["ProID"] == null)
                {
                    ViewState["ProID"] = 0;
                }
                return Convert.ToInt32(ViewState["ProID"]);
            }
            set { ViewState["ProID"] = value; }
        }

        public int CONTENTCOUNT
        {
            get
            {
                if (ViewState["CONTENTCOUNT"] == null)
                {
                    ViewState["CONTENTCOUNT"] = 0;
                }
                return Convert.ToInt32(ViewState["CONTENTCOUNT"]);
            }
            set { ViewState["CONTENTCOUNT"] = value; }
        }

        private List<RelatedContent> RC
        {
            get
            {
                if (ViewState["RC"] == null)
                {
                    // The new list is put into ViewState before it is returned, so Add on RC
                    // changes the stored list directly.
                    ViewState["RC"] = new List<RelatedContent>();
                }
                return ViewState["RC"] as List<RelatedContent>;
            }
            set { ViewState["RC"] = value; }
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                LoadRelatedContentInfo();
            }
        }
        private void FillContent()
        {
            rptContent.Controls.Clear();
            // Sorted by descending CONTENTID, e.g. ids 4, 9 and 7 show as 9, 7, 4.
            rptContent.DataSource = RC.OrderByDescending(p => p.CONTENTID).ToList(); ;
            rptContent.DataBind();
        }
        public int SetContentCount()
        {
            // Counts the items bound so far, so it reads 0 before FillContent has run.
            return rptContent.Items.Count;
        }
        public void LoadRelatedContentInfo()
        {
            if (CONTENTID>0)
            {
                CONTENT ct = DALContent.GET(CONTENTID);
                if (ct != null)
                {
                    RelatedContent rc;
                    foreach (CON_CONTENTRELATED cr in DALContentRelated.GetSpecRelatedContentByContentID(CONTENTID))
                    {
                        rc = new RelatedContent();
                        rc.CONTENTID = cr.RELATEDCONTENTID;
                        // The root path comes from the category of the related record, not of
                        // CONTENTID.
                        rc.ROOT = DALCategory.GetRootByCategoryID(DALContent.GET(cr.RELATEDCONTENTID).CATEGORYID);
                        PRC_GETCONTENTMAINCATEGORYID_Result cat = DALCategory.GetMainCategoryIDByContentID(cr.RELATEDCONTENTID);
                        // A null ParentId gives category 0.
                        rc.CATEGORYID = cat.ParentId.HasValue ? cat.ParentId.Value : 0;
                        int index = rc.ROOT.LastIndexOf(" > ");
                        // Keeps the text from the space after the last " > ", e.g. "Home > News"
                        // has index 4, so Substring(6) gives " News".
                        rc.ROOT = rc.ROOT.Substring(index + 2);
                        RC.Add(rc);
                    }
                    FillContent();
                }
            }
            // Set even when CONTENTID is 0 or the record is missing; the count is then taken from
            // whatever RC already holds.
            CONTENTCOUNT = RC.Count;
        }
        protected void rptContent_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

        }
    }
}

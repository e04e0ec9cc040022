/*
 * Lists the contents related to CONTENTID, grouped by their root category name. On the first load
 * it builds a RelatedContent entry for each related item, taking a root name and a number from the
 * category helpers, and stores the list in Session. It then binds one repeater row per distinct
 * root. CONTENTCOUNT holds the number of related entries, while SetContentCount returns the number
 * of repeater rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public partial class UCRelatedContent : BaseControl
    {
        #region "Class"

        /// <summary>
        /// Holds one root name as a repeater row item.
        /// </summary>
        public class Root
        {
            private string _pUREROOT;

            public string PUREROOT
            {
                get { return _pUREROOT; }
                set { _pUREROOT = value; }
            }


        }

        #endregion

        #region "Property"

        /// <summary>
        /// Stored under the view-state key ProID; 0 means no content is set, and nothing is loaded.
        /// </summary>
        public int CONTENTID
        {
            get
            {
                if (ViewState["ProID"] == null)
                    ViewState["ProID"] = 0;

                return Convert.ToInt32(ViewState["ProID"]);
            }
            set
            {
                ViewState["ProID"] = value;
            }
        }
        public int CONTENTCOUNT
        {
            get
            {
                if (ViewState["CONTENTCOUNT"] == null)
                    ViewState["CONTENTCOUNT"] = 0;

                return Convert.ToInt32(ViewState["CONTENTCOUNT"]);
            }
            set
            {
                ViewState["CONTENTCOUNT"] = value;
            }
        }

        /// <summary>
        /// Kept in Session, so the list is shared by every request in the user's session; the
        /// getter creates an empty list when none is stored.
        /// </summary>
        private List<RelatedContent> RC
        {
            get
            {
                if (Session["RC"] == null) Session["RC"] = new List<RelatedContent>();
                return Session["RC"] as List<RelatedContent>;
            }
            set
            {
                Session["RC"] = value;
            }
        }

        private List<Root> MainRoot
        {
            get
            {
                if (Session["MainRoot"] == null) Session["MainRoot"] = new List<Root>();
                return Session["MainRoot"] as List<Root>;
            }
            set
            {
                Session["MainRoot"] = value;
            }
        }

        #endregion

        #region "Events"

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                LoadRelatedContentInfo();

            }
        }

        #endregion

        #region "Methods"

        private void FillContent()
        {
            rptContent.Controls.Clear();
            // MainRoot is replaced with the distinct roots in first-seen order, matching the bound
            // data source.
            MainRoot = new List<Root>();

            List<Root> distinctRoots = new List<Root>();
            foreach (RelatedContent item in RC)
            {
                Root r = new Root();
                r.PUREROOT = item.PUREROOT;

                // Entries are compared by PUREROOT, so items with no root (null) also collapse
                // into a single row.
                if (distinctRoots.Where(x => x.PUREROOT == r.PUREROOT).Count() == 0)
                {
                    distinctRoots.Add(r);
                    MainRoot.Add(r);
                }
            }
            // A per-request counter is reset to 0 just before binding.
            Context.Items["UCContentNumberIndex"] = 0;
            rptContent.DataSource = distinctRoots;
            rptContent.DataBind();
        }

        public int SetContentCount()
        {
            return rptContent.Items.Count;
        }

        public void LoadRelatedContentInfo()
        {
            if (CONTENTID > 0)
            {
                // Setting null discards the previous list; the getter then supplies a fresh one
                // for the adds below.
                RC = null;
                CONTENT c = DALContent.GET(CONTENTID);
                if (c != null)
                {
                    foreach (CON_CONTENTRELATED item in DALContentRelated.GetRelatedContentByContentID(CONTENTID))
                    {
                        RelatedContent r = new RelatedContent();
                        r.CONTENTID = item.RELATEDCONTENTID;
                        List<string> lr = DALCategory.GetRootNameListByCategoryID(DALContent.GET(item.RELATEDCONTENTID).CATEGORYID);
                        if (lr != null && lr.Count > 0)
                        {
                            // The root is the third name from the end and is taken only when there
                            // are four or more names. With 5 names, ind is 2; with 3 names, ind is
                            // 0 and ROOT stays unset.
                            int ind = lr.Count - 3;
                            if (ind > 0)
                            {
                                r.ROOT = lr[ind].ToString();
                                r.PUREROOT = r.ROOT;
                            }
                        }
                        List<string> lr2 = DALCategory.GetKanunNoListByCategoryID(DALContent.GET(item.RELATEDCONTENTID).CATEGORYID);
                        if (lr2 != null && lr2.Count > 0)
                        {
                            // Only the first entry of the second list is used as the number.
                            r.NUMBER = lr2[0].ToString();
                        }

                        RC.Add(r);
                    }
                    FillContent();
                }
               
                
            }
            // Counts all related entries, not distinct roots. When CONTENTID is 0 the list is not
            // reset, so this counts whatever is already in Session.
            CONTENTCOUNT = RC.Count;

        }

        #endregion

        protected void rptContent_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
           
        }

       

        protected void rptConContent_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

           
        }
    }
}

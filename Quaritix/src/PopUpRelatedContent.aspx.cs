/*
 * Popup that shows the body of one content item and a breadcrumb of its category. Initialize reads
 * ContentID from the query string into ViewState, writes the content BODY into ltrContent as is,
 * and passes the category to LoadUrlMapping. LoadUrlMapping walks up the parent chain and renders
 * the categories as links, root first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Text;

namespace Quaritix
{
    public partial class PopUpRelatedContent : BasePage
    {


        #region properties
        /// <summary>
        /// Defaults to 0 when unset; DALContent.GET is still called with that 0.
        /// </summary>
        protected int ContentID
        {
            get
            {
                if (ViewState["ContentID"] == null)
                {
                    ViewState["ContentID"] = 0;
                }
                return Convert.ToInt32(ViewState["ContentID"].ToString());
            }
            set
            {
                ViewState["ContentID"] = value;
            }
        }
        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)
            {
                Initialize();
            }
        }
        public void Initialize()
        {

            if (!string.IsNullOrEmpty(Request.QueryString["ContentID"]))
            {
                ContentID = Convert.ToInt32(Request.QueryString["ContentID"]);
            }

            CONTENT content = DALContent.GET(ContentID);
            if (content != null)
            {
                ltrContent.Text = content.BODY;
                LoadUrlMapping(content.CATEGORYID);
            }

        }


        #region CategoryMenu
        public void LoadUrlMapping(int CategoryID)
        {

            #region mapping

            // A non-positive ID leaves ltrMenu untouched.
            if (CategoryID > 0)
            {
                
                int index = 0;

                bool dene = true;

                List<URLMApping> _mappingList = new List<URLMApping>();

                StringBuilder sb = new StringBuilder();

                var _urlMappingTerm = DALCategory.Get(CategoryID);

                if (_urlMappingTerm != null)
                {
                    // Each pass records the current category with the next Sort value and moves to
                    // its parent; when that parent is a root it is recorded too, which ends the
                    // loop. For C under B under A: C gets 1, B gets 2 and A gets 3.
                    while (_urlMappingTerm.PARENTID != null)
                    {
                        dene = false;
                        index++;
                        _mappingList.Add(new URLMApping()
                        {
                            CategoryID = _urlMappingTerm.ID,
                            CategoryName = _urlMappingTerm.NAME,
                            Sort = index,
                            ParentID = _urlMappingTerm.PARENTID
                        });

                        _urlMappingTerm = DALCategory.Get((int)_urlMappingTerm.PARENTID);


                        if (_urlMappingTerm.PARENTID == null)
                        {
                            dene = true;
                            index++;
                            _mappingList.Add(new URLMApping()
                            {
                                CategoryID = _urlMappingTerm.ID,
                                CategoryName = _urlMappingTerm.NAME,
                                Sort = index
                            });
                        }
                    }

                    // The list is still empty here only when the starting category has no parent,
                    // so that category becomes the only entry.
                    if (dene == true && _mappingList.Count == 0)
                    {
                        index++;
                        _mappingList.Add(new URLMApping()
                        {
                            CategoryID = _urlMappingTerm.ID,
                            CategoryName = _urlMappingTerm.NAME,
                            Sort = index,
                            ParentID = null
                        });
                    }



                }

                // Sorting by Sort in descending order puts the root first, so the example above
                // renders A, B, C.
                foreach (URLMApping item in _mappingList.OrderByDescending(p => p.Sort))
                {
                    var _item = item;
                    sb.Append("<li>");
                    // Names longer than 50 characters are cut to 50 and followed by "..".
                    sb.Append("<a href=\"CategoryDetail.aspx?categoryid=" + _item.CategoryID.ToString() + "\" target='_blank'>" + ((_item.CategoryName.Length > 50) ? _item.CategoryName.Substring(0, 50) + ".." : _item.CategoryName) + "</a>");
                    sb.Append("</li>");

                }

                if (!string.IsNullOrEmpty(sb.ToString()))
                {
                    ltrMenu.Visible = true;
                    ltrMenu.Text = sb.ToString();
                }
                else
                {
                    // The builder is empty, for example when DALCategory.Get finds nothing, so the
                    // menu is hidden.
                    ltrMenu.Visible = false;
                }
            }

            #endregion

        }
        /// <summary>
        /// One breadcrumb entry: Sort is its distance up from the starting category, counting that
        /// category as 1, and ParentID is left null on the root.
        /// </summary>
        public class URLMApping
        {
            public int Sort { get; set; }

            public string CategoryName { get; set; }

            public int CategoryID { get; set; }

            public int? ParentID { get; set; }

        }
        #endregion

    }
}

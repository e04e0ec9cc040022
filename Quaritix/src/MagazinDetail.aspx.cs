/*
 * Shows one magazine issue. On first load, Initialize reads magazinid from the query string into
 * ViewState, sets the title from the magazine record and calls FillList. FillList builds the
 * breadcrumb and binds the repeater to the issue's articles, and rptList_ItemDataBound fills each
 * row's writer list from DALMagazineAuthor.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;
using System.Text;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

namespace Quaritix
{
    public partial class MagazinDetail : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                Initialize();
            }

        }

        /// <summary>
        /// Defaults to 0 when unset; with 0, FillList binds no articles.
        /// </summary>
        protected int MagazineID
        {
            get
            {
                if (ViewState["MagazineID"] == null)
                {
                    ViewState["MagazineID"] = 0;
                }
                return Convert.ToInt32(ViewState["MagazineID"].ToString());
            }
            set
            {
                ViewState["MagazineID"] = value;
            }
        }
        private void Initialize()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["magazinid"]))
            {
                // Convert.ToInt32 throws FormatException on a non-numeric value.
                MagazineID = Convert.ToInt32(Request.QueryString["magazinid"]);
            }
            var magazine = DALMagazine.Get(MagazineID);
            if (magazine != null)
            {
                // The title is YEAR, a dash, the month name from Functions.ShowMonthName, a space
                // and the issue NUMBER.
                ltrTitle.Text = magazine.YEAR + "-" + Functions.ShowMonthName(magazine.MONTH) + " " + magazine.NUMBER;
            }

            FillList();

        }

        /// <summary>
        /// The Dergiler link always comes first. The issue link is added only when the record is
        /// found, but articles are bound whenever MagazineID is positive.
        /// </summary>
        private void FillList()
        {
            ltrMenu.Text = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append("<li>");
            sb.Append("<a href='/dergiler'>Dergiler</a>");
            sb.Append("</li>");

            if (MagazineID > 0)
            {
                var magazine = DALMagazine.Get(MagazineID);

                if (magazine != null)
                {
                    sb.Append("<li>");
                    sb.Append("<a href=\"/MagazinDetail.aspx?magazinid=" + MagazineID + "\">" + magazine.YEAR + "-" + Functions.ShowMonthName(magazine.MONTH) + "</a>");
                    sb.Append("</li>");
                }

                rptList.DataSource = DALMagazineArticle.GetMagazineArticleByMagazineID(MagazineID);
              
                rptList.DataBind();

                
            }
            ltrMenu.Text = sb.ToString();
        }

        #region Events

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            // Header, footer and separator rows carry no writer controls, so only data rows are
            // handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HiddenField hdnWriterID = e.Item.FindControl("hdnWriter") as HiddenField;
                Literal ltrWriter = e.Item.FindControl("ltrWriter") as Literal;
                Panel pnl = e.Item.FindControl("pnl") as Panel;

                if (hdnWriterID != null && ltrWriter != null && pnl != null)
                {
                    string _tempWriter = "";
                    // hdnWriter holds the magazine article ID used to look up that article's
                    // writers.
                    var writers = DALMagazineAuthor.GetAuthorsByMagazineArticleID(Convert.ToInt32(hdnWriterID.Value));
                    foreach (VW_MAGAZINEWRITER item in writers)
                    {
                        _tempWriter = _tempWriter + item.WRITER + ",";
                    }

                    if (!string.IsNullOrEmpty(_tempWriter))
                    {
                        pnl.Visible = true;
                        // Cuts the trailing comma, so "A,B," becomes "A,B"; with no writers the
                        // panel is hidden and the text stays empty.
                        _tempWriter = _tempWriter.Substring(0, _tempWriter.LastIndexOf(','));
                    }
                    else
                    {
                        pnl.Visible = false;
                    }

                    ltrWriter.Text = _tempWriter;

                }


            }



        }


        #endregion
    }
}

/*
 * Writes the body of a category's content for printing when the member may see it. On first load
 * the category ID is read from the query string and kept in ViewState. The content is written only
 * when the member has a magazine record for the current year or has the demo flag.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class CategoryPrint : BasePage
    {
        #region :: Fields :

       /// <summary>
       /// Kept in ViewState so it survives postbacks. It reads 0 until it is set, and an ID of 0 or
       /// below shows nothing.
       /// </summary>
       public int ID
        {
            get
            {
                if (ViewState["ID"] == null)
                    ViewState["ID"] = 0;
                return Convert.ToInt32(ViewState["ID"]);
            }
            set { ViewState["ID"] = value; }
        }

        #endregion

        #region :: Page Method Events ::
        protected override void OnInit(EventArgs e)
        {
            ISSECURITYSITE = false;
            base.OnInit(e);
        }
       
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.Page.IsPostBack)  InitializePage();
        }
        #endregion

        #region :: InitializePage ::
        private void InitializePage()
        {
            if (!string.IsNullOrEmpty(Request.QueryString["ID"]))
            {
                ID = Convert.ToInt32(Request.QueryString["ID"]);
            }

            if (ID > 0)
            {
                CONTENT cm = DALContent.GetByCategoryId(ID);
                MEMBER mb = DALMember.Get(MEMBER.ID);
                Boolean bIsDemo;
                // Parsed as (mb != null && mb.ISDEMO.HasValue) ? mb.ISDEMO.Value : false, so a
                // missing member or a null flag counts as not demo.
                bIsDemo = mb != null &&  mb.ISDEMO.HasValue ? mb.ISDEMO.Value : false;
                // The magazine record is looked up by member and today's date. Any non-null result
                // grants access even without the demo flag.
                SYS_MEMBERMAGAZINE MB = DALMemberMagazine.GetByYearAndMember(MEMBER.ID, DateTime.Now);
                 
                    if (MB != null || bIsDemo)
                    {
                        if (cm != null) ltrContent.Text = cm.BODY.ToString();
                    }
             
            }
        }
        #endregion
    }
}

/*
 * Shows a content page whose record ID comes from the route: Page_Load pulls the ID out of the
 * route handler's virtual path, and LoadContent fills the page title, meta description, meta
 * keywords and the two labels from the stored record.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Routing;
using Quaritix.DataLayer;

namespace Quaritix
{
    public partial class CMS : BasePage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
            string nm = ((PageRouteHandler)this.RouteData.RouteHandler).VirtualPath;
            int ID;
            if (nm.Split('=').Length > 0)
            {
                // Paths registered in Global.Session_Start look like "~/CMS.aspx?ID=42". Splitting
                // on '=' gives "~/CMS.aspx?ID" and "42", so index 1 is the ID.
                ID = Convert.ToInt32(((PageRouteHandler)this.RouteData.RouteHandler).VirtualPath.Split('=')[1]);
                LoadContent(ID);
            }
        }

        private void LoadContent(int ID)
        {
            DataLayer.CMS CmsItem = DALCMS.Get(ID);
            // An ID with no stored record leaves the page and labels as they are.
            if (CmsItem != null)
            {
                Page.Title = CmsItem.METATITLE;
                Page.MetaDescription = CmsItem.METADESCRIPTION;
                Page.MetaKeywords = CmsItem.METAKEYWORD;

                lblSubject.Text = CmsItem.SUBJECT;
                lblContent.Text = CmsItem.DESCRIPTION;
            }
        }
    }
}

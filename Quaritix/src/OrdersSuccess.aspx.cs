/*
 * Plain page with an empty Page_Load, so everything it shows comes from its markup and the
 * declared top and footer controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Quaritix.DataLayer;
using System.Reflection.Emit;

namespace Quaritix
{
    public partial class OrdersSuccess : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        { 
        }
    }
}

/*
 * Code-behind for a user control that adds no behaviour: its only handler, Page_Load, is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.Admin.UserControl
{
    public partial class UCCategoryDropDown : System.Web.UI.UserControl
    {

           

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}

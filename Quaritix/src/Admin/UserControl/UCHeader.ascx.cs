/*
 * Code-behind for the admin header user control, whose load handler does nothing.
 */
using System;
using Quaritix.DataLayer;

namespace Quaritix.Admin.UserControl
{
    public partial class UCHeader : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}

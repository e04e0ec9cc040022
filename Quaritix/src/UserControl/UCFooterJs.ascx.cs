/*
 * Footer script control whose load handler does no work.
 */
using System;

namespace Quaritix.UserControl
{
    public partial class UCFooterJs : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}

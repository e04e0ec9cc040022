/*
 * Code-behind for a control that holds the ltrBody literal; Page_Load does nothing.
 */
using System; 
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Quaritix.UserControl
{
    public partial class UCResult : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}

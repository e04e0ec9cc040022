/*
 * Profile menu control derived from DataLayer.BaseControl; its Page_Load is empty, so it adds no
 * code-behind behaviour of its own.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Quaritix.UserControl
{
    public partial class UCProfileMenu : DataLayer.BaseControl
    {
        #region :: Page Method Events ::
        protected void Page_Load(object sender, EventArgs e)
        {
                    }
       
        #endregion
    }
}

/*
 * Holds one menu entry's SUBJECT, METAURL and CMSCATEGORYID as settable properties, with no logic.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Quaritix.DataLayer
{
    public class CMSMenu
    {
        public string SUBJECT { get; set; }
        public string METAURL { get; set; }
        public int CMSCATEGORYID { get; set; }
    }
}

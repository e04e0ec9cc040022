/*
 * Loads the content whose id is in hdnID and shows at most the first 150 characters of its trimmed
 * plain body, with a leading fixed heading removed. Desc defaults to "--" and holds the full text
 * only when the text contains "(*)".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Quaritix.DataLayer;

namespace Quaritix.UserControl
{
    public partial class UCRealtedConContent : System.Web.UI.UserControl
    {
        private string desc;

        public string Desc
        {
            get { return desc; }
            set { this.desc = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string Def = "*** DANIŞTAY KARARLARI VE ÖZELGELER ***";
            Desc = "--";
            CONTENT cont = DALContent.GET(int.Parse(hdnID.Value));
            if (cont.PUREBODY != null)
            {
                String pure = DALContent.GET(int.Parse(hdnID.Value)).PUREBODY.Trim();
                // Contains matches the heading anywhere, but Remove always cuts the heading's
                // length from index 0.
                if (pure.Contains(Def)) pure = pure.Remove(0, Def.Length).Trim();
                int ara = pure.IndexOf("(*)");
                if (ara != -1)
                {
                    // A 400-character body shows characters 0 to 149, and a shorter body is shown
                    // whole.
                    ltrDesc.Text = pure.Length > 150 ? pure.Substring(0, 150) : pure;
                    Desc = pure;
                }
                else ltrDesc.Text = pure.Length > 150 ? pure.Substring(0, 150) : pure;
            }
        }

    }
}

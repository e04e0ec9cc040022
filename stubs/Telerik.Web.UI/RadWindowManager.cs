// Stand-in for Telerik.Web.UI: RadWindowManager and RadWindow (popup windows); neither renders anything.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadWindowManager : WebControl
    {
        // The windows, declared in markup as <Windows><telerik:RadWindow ... /></Windows>.
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadWindowCollection Windows { get; } = new RadWindowCollection();

        protected override void Render(HtmlTextWriter writer) { }
    }

    public class RadWindowCollection : Collection<RadWindow>
    {
    }

    public class RadWindow : WebControl
    {
        public string NavigateUrl { get; set; }

        protected override void Render(HtmlTextWriter writer) { }
    }
}

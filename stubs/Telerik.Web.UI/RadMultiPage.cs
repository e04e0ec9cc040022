// Stand-in for Telerik.Web.UI: RadMultiPage and RadPageView; only the selected page view is rendered.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadMultiPage : WebControl
    {
        public RadMultiPage() : base(HtmlTextWriterTag.Div) { }

        // Index of the shown RadPageView among the page views, kept in view state.
        public int SelectedIndex
        {
            get { return (int?)ViewState["SelectedIndex"] ?? 0; }
            set { ViewState["SelectedIndex"] = value; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int index = 0;
            foreach (Control control in Controls)
            {
                if (control is RadPageView)
                {
                    if (index == SelectedIndex)
                        control.RenderControl(writer);
                    index++;
                }
            }
        }
    }

    [ParseChildren(false)]
    [PersistChildren(true)]
    public class RadPageView : WebControl
    {
        public RadPageView() : base(HtmlTextWriterTag.Div) { }
    }
}

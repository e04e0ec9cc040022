// Stand-in for Telerik.Web.UI: RadTabStrip with its RadTab items, rendered as a row of plain links.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadTabStrip : WebControl, IPostBackEventHandler
    {
        public RadTabStrip() : base(HtmlTextWriterTag.Div) { }

        // The RadMultiPage whose page views the tabs without NavigateUrl switch (by tab index).
        public string MultiPageID { get; set; }

        // The tabs, declared in markup as <Tabs><telerik:RadTab ... /></Tabs>.
        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadTabCollection Tabs { get; } = new RadTabCollection();

        // Each visible tab as a link; the selected one carries class "selected".
        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (RadTab tab in Tabs)
            {
                if (!tab.Visible)
                    continue;
                if (!string.IsNullOrEmpty(tab.NavigateUrl))
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(tab.NavigateUrl));
                else if (!string.IsNullOrEmpty(MultiPageID))
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(this, Tabs.IndexOf(tab).ToString(), true));
                if (tab.Selected)
                    writer.AddAttribute(HtmlTextWriterAttribute.Class, "selected");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                writer.WriteEncodedText(tab.Text ?? string.Empty);
                writer.RenderEndTag();
                writer.Write(" ");
            }
        }

        // A tab link posted back: that tab is selected and the multipage shows the page view of its index.
        public void RaisePostBackEvent(string eventArgument)
        {
            int index = int.Parse(eventArgument);
            for (int i = 0; i < Tabs.Count; i++)
                Tabs[i].Selected = i == index;
            RadMultiPage multiPage = NamingContainer.FindControl(MultiPageID) as RadMultiPage;
            if (multiPage != null)
                multiPage.SelectedIndex = index;
        }

        // The tabs' values are kept across postbacks.
        protected override object SaveViewState()
        {
            object[] tabs = new object[Tabs.Count];
            for (int i = 0; i < Tabs.Count; i++)
                tabs[i] = new object[] { Tabs[i].Text, Tabs[i].NavigateUrl, Tabs[i].Visible, Tabs[i].Selected };
            return new object[] { base.SaveViewState(), tabs };
        }

        protected override void LoadViewState(object savedState)
        {
            object[] state = (object[])savedState;
            base.LoadViewState(state[0]);
            object[] tabs = (object[])state[1];
            for (int i = 0; i < tabs.Length && i < Tabs.Count; i++)
            {
                object[] tab = (object[])tabs[i];
                Tabs[i].Text = (string)tab[0];
                Tabs[i].NavigateUrl = (string)tab[1];
                Tabs[i].Visible = (bool)tab[2];
                Tabs[i].Selected = (bool)tab[3];
            }
        }
    }

    public class RadTabCollection : Collection<RadTab>
    {
    }

    public class RadTab
    {
        public string Text { get; set; }

        public string NavigateUrl { get; set; }

        public bool Visible { get; set; } = true;

        public bool Selected { get; set; }
    }
}

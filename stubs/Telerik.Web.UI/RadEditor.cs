// Stand-in for Telerik.Web.UI: RadEditor, rendered as a plain <textarea> holding the HTML content.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadEditor : WebControl, IPostBackDataHandler
    {
        public RadEditor() : base(HtmlTextWriterTag.Textarea) { }

        // The edited HTML, kept in view state; posted back as the textarea's text.
        public string Content
        {
            get { return (string)ViewState["Content"] ?? string.Empty; }
            set { ViewState["Content"] = value; }
        }

        // Font names offered by the editor; the textarea does not use them.
        public List<string> FontNames { get; } = new List<string>();

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Rows, "20");
            writer.AddAttribute(HtmlTextWriterAttribute.Cols, "100");
            base.AddAttributesToRender(writer);
        }

        // Written past the writer's indenting, so the browser posts back exactly Content; the leading
        // newline keeps a newline at the start of Content (browsers drop the first one).
        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.InnerWriter.Write("\n" + HttpUtility.HtmlEncode(Content));
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            Content = postCollection[postDataKey];
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }
    }
}

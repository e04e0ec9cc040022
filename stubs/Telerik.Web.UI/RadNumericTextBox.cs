// Stand-in for Telerik.Web.UI: RadNumericTextBox, rendered as a plain <input type="number">.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadNumericTextBox : WebControl, IPostBackDataHandler
    {
        public RadNumericTextBox() : base(HtmlTextWriterTag.Input) { }

        // The text of the box, kept in view state; posted back by the browser.
        public string Text
        {
            get { return (string)ViewState["Text"] ?? string.Empty; }
            set { ViewState["Text"] = value; }
        }

        // The number in Text, or null when Text is empty or not a number.
        public double? Value
        {
            get
            {
                double d;
                return double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : (double?)null;
            }
            set { Text = value.HasValue ? value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty; }
        }

        // Value as an object for data binding; null or DBNull clears it.
        public object DbValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? (double?)null : Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "number");
            writer.AddAttribute("step", "any");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
            base.AddAttributesToRender(writer);
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            Text = postCollection[postDataKey];
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }
    }
}

// Stand-in for Telerik.Web.UI: RadNumericTextBox, rendered as a plain <input type="text"> (an UpdatePanel's
// asynchronous postback sends only text, password, hidden, checkbox and radio inputs).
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

        // The text of the box in the page's culture (as the real control gives it), read from and
        // written to Value.
        public string Text
        {
            get { return Value.HasValue ? Value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty; }
            set
            {
                double d;
                Value = double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out d) ? d : (double?)null;
            }
        }

        // The number, kept in view state; null when the box is empty.
        public double? Value
        {
            get { return (double?)ViewState["Value"]; }
            set { ViewState["Value"] = value; }
        }

        // Value as an object for data binding; null or DBNull clears it.
        public object DbValue
        {
            get { return Value; }
            set { Value = value == null || value is DBNull ? (double?)null : Convert.ToDouble(value, CultureInfo.InvariantCulture); }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, Value.HasValue ? Value.Value.ToString(CultureInfo.InvariantCulture) : string.Empty);
            base.AddAttributesToRender(writer);
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            // The browser posts the number in invariant form.
            double d;
            Value = double.TryParse(postCollection[postDataKey], NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : (double?)null;
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }
    }
}

// Stand-in for Telerik.Web.UI: RadDatePicker, rendered as a plain <input type="text"> holding yyyy-MM-dd (an
// UpdatePanel's asynchronous postback sends only text, password, hidden, checkbox and radio inputs).
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadDatePicker : WebControl, IPostBackDataHandler
    {
        public RadDatePicker() : base(HtmlTextWriterTag.Input) { }

        // The picked date, kept in view state; null when none.
        public DateTime? SelectedDate
        {
            get { return (DateTime?)ViewState["SelectedDate"]; }
            set { ViewState["SelectedDate"] = value; }
        }

        // SelectedDate as an object for data binding; null or DBNull clears it.
        public object DbSelectedDate
        {
            get { return SelectedDate; }
            set { SelectedDate = value == null || value is DBNull ? (DateTime?)null : Convert.ToDateTime(value); }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedDate.HasValue ? SelectedDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty);
            base.AddAttributesToRender(writer);
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            DateTime d;
            SelectedDate = DateTime.TryParseExact(postCollection[postDataKey], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }
    }
}

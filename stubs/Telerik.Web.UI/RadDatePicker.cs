// Stand-in for Telerik's RadDatePicker (Telerik UI for ASP.NET AJAX, commercial, served by no registry):
// only the members this project calls, rendered as an HTML date input.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadDatePicker : WebControl, IPostBackDataHandler, IPostBackEventHandler
    {
        // The text of a date, as the date input shows and posts it.
        const string DateFormat = "yyyy-MM-dd";

        public DateTime? SelectedDate
        {
            get
            {
                return (DateTime?)this.ViewState["SelectedDate"];
            }
            set
            {
                this.ViewState["SelectedDate"] = value;
            }
        }

        // Set by markup or code on each request, not kept in ViewState.
        public DateTime MinDate { get; set; } = DateTime.MinValue;

        public DateTime MaxDate { get; set; } = DateTime.MaxValue;

        protected override HtmlTextWriterTag TagKey
        {
            get
            {
                return HtmlTextWriterTag.Input;
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "date");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, this.UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, this.SelectedDate.HasValue ? Format(this.SelectedDate.Value) : "");
            if (this.MinDate != DateTime.MinValue)
            {
                writer.AddAttribute("min", Format(this.MinDate));
            }
            if (this.MaxDate != DateTime.MaxValue)
            {
                writer.AddAttribute("max", Format(this.MaxDate));
            }
        }

        static string Format(DateTime date)
        {
            return date.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            DateTime date;
            this.SelectedDate = DateTime.TryParseExact(postCollection[postDataKey], DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : (DateTime?)null;
            // Always false, so no change event follows a postback, unlike Telerik's picker, which
            // raises SelectedDateChanged when the posted date differs.
            return false;
        }

        public void RaisePostDataChangedEvent()
        {
        }

        // The picker raises no server event of its own.
        public void RaisePostBackEvent(string eventArgument)
        {
        }
    }
}

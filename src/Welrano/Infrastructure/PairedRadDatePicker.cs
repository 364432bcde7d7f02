/*
 * Date picker that, just before rendering, limits its own selectable range using the date chosen
 * in another picker. The other picker's ID and the comparison operator persist in ViewState across
 * postbacks.
 */
using System;
using System.ComponentModel;
using Telerik.Web.UI;
using System.Web.UI;

namespace Welrano.Infrastructure
{
    [ToolboxData("<{0}:PairedRadDatePicker runat=\"server\" PairedControlID=\"\" PairedOperator=\"LesserThan\"></{0}:PairedRadDatePicker>")]
    [DefaultProperty("PairedControlID")]
    public class PairedRadDatePicker : RadDatePicker, IPostBackEventHandler
    {
        [Category("RadDate Picker"), Bindable(true), Description("This should be a control ID to a second date picker.")]
        public string PairedControlID
        {
            get
            {
                // Stores an empty string on first read, so an unset ID always reads back as "".
                if (this.ViewState["PairedControlID"] == null)
                {
                    this.ViewState["PairedControlID"] = string.Empty;
                }
                return this.ViewState["PairedControlID"].ToString();
            }
            set
            {
                this.ViewState["PairedControlID"] = value;
            }
        }


        [Category("RadDate Picker"), Bindable(true), Description("This is the operator in the case that the datepick is NOT given a MaxDate or MinDate by the programmer, otherwise if MaxDate or MinDate is set, it will handle that.")]
        public PairedMinMax PairedOperator
        {
            get
            {
                // Unset operator defaults to GreaterThan; the stored value is parsed back from its
                // name.
                if (this.ViewState["PairedOperator"] == null)
                {
                    this.ViewState["PairedOperator"] = PairedMinMax.GreaterThan;
                }
                return (PairedMinMax)Enum.Parse(typeof(PairedMinMax), this.ViewState["PairedOperator"].ToString());
            }
            set
            {
                this.ViewState["PairedOperator"] = value;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Looked up by ID in the same naming container; an unknown ID or a control that isn't
            // a RadDatePicker gives null.
            RadDatePicker paired = this.NamingContainer.FindControl(this.PairedControlID) as RadDatePicker;
            // Skips when there is no paired date, or when MinDate or MaxDate already differ from
            // DateTime.MinValue/MaxValue, so bounds set by the programmer win.
            if (paired == null || paired.SelectedDate == null || this.MinDate != DateTime.MinValue || this.MaxDate != DateTime.MaxValue)
            {
                return;
            }
            DateTime date = paired.SelectedDate.Value;
            // With a paired date of 10 March, GreaterThan sets MinDate to 11 March and LesserThan
            // sets MaxDate to 9 March; NotSet matches no case and sets no bound.
            switch (this.PairedOperator)
            {
                case PairedMinMax.GreaterThan:
                    this.MinDate = date.AddDays(1);
                    break;
                case PairedMinMax.GreaterThanOrEqual:
                    this.MinDate = date;
                    break;
                case PairedMinMax.LesserThan:
                    this.MaxDate = date.AddDays(-1);
                    break;
                case PairedMinMax.LesserThanOrEqual:
                    this.MaxDate = date;
                    break;
            }
        }
    }
}

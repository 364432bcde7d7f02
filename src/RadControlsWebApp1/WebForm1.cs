/*
 * Test page for the paired date pickers: a button click reports the first picker's operator,
 * optionally replaces it with the list box choice, then shows both selected dates.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Welrano.Infrastructure;

namespace RadControlsWebApp1
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Wired in OnInit so the handler is attached before postback click events are raised.
            this.Button1.Click += new EventHandler(Button1_Click);
        }

        void Button1_Click(object sender, EventArgs e)
        {
            lblDates.Text = PairedDatePicker1.PairedOperator.ToString() + "<br />";
            // An empty selection keeps the current operator; a value such as "3" is cast to
            // LesserThan. The click runs before PreRender, so a new operator already shapes this
            // response's date bounds.
            if ( lstOperator.SelectedValue != "")
                PairedDatePicker1.PairedOperator = (PairedMinMax)Convert.ToInt32(lstOperator.SelectedValue);

            lblDates.Text += PairedDatePicker1.SelectedDate.ToString() + " - " + PairedDatePicker1.PairedOperator.ToString();

            Response.Write(PairedDatePicker1.SelectedDate.ToString());
            Response.Write("<br/>");
            Response.Write(PairedRadDatePicker2.SelectedDate.ToString());
        }
    }
}

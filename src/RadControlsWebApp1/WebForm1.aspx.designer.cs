namespace RadControlsWebApp1 {
    
    
    public partial class WebForm1 {
        
        /// <summary>
        /// PairedDatePicker1 control.
        /// </summary>
        protected global::Welrano.Infrastructure.PairedRadDatePicker PairedDatePicker1;
        
        /// <summary>
        /// PairedRadDatePicker2 control.
        /// </summary>
        protected global::Welrano.Infrastructure.PairedRadDatePicker PairedRadDatePicker2;
        
        /// <summary>
        /// lstOperator control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ListBox lstOperator;
        
        /// <summary>
        /// Button1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button Button1;
        
        /// <summary>
        /// lblDates control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblDates;
        
        /// <summary>
        /// Label1 control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label Label1;
    }
}

using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ControlContainerEditor_CS
{
    /// <summary>
    /// UserControl that allows editing of a DateTime via a UltraDateTimeEditor
    /// and a UltraMaskedEdit.
    /// </summary>
    public partial class DateTimeUC : UserControl
    {
        // A cached reference of the last known Date.
        private DateTime? cachedDate;

        #region Constructors

        public DateTimeUC()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the date or time displayed by the control changes.
        /// </summary>
        public event EventHandler DateChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Date the control is displaying/editing.
        /// </summary>
        /// <remarks>
        /// Marked Browsable as False to indicate to the design-time environment 
        /// that this property should not be displayed in the property grid. 
        /// DesignerSerializationVisibility attribute is set to Hidden to prevent 
        /// the design-time environment from generating code for the property.
        /// </remarks>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public DateTime Date
        {
            get 
            {   
                if (this.cachedDate.HasValue)
                    return this.cachedDate.Value;

                // Only the year, month and day of the date editor are used.
                DateTime date = this.dteDate.DateTime;

                // UltraMaskedEdit.Value can be null if the user is not entering anything in
                // the control, so account for it
                DateTime time = this.umeTime.Value == null ? DateTime.Today : (DateTime)this.umeTime.Value;

                // Seconds are kept and milliseconds are dropped. For example, a date editor set to
                // day D at 09:00 and a time of 14:30:15.500 give day D at 14:30:15.
                this.cachedDate = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second);
                return this.cachedDate.Value;
            }
            set
            {
                // Both editors receive the full value. Each ValueChanged clears the cache and may
                // raise DateChanged.
                this.dteDate.Value = value;
                this.umeTime.Value = value;
            }
        }

        #endregion

        #region Event Handlers
        private void DateValueChanged(object sender, EventArgs e)
        {
            // Clearing the cache makes the next read combine the editors again.
            this.cachedDate = null;
            if (this.DateChanged != null)
                this.DateChanged(this, EventArgs.Empty);
        }

        #endregion
    }
}

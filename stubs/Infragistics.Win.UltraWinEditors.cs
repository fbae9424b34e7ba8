// Stand-in for the control library's Infragistics.Win.UltraWinEditors namespace, which no registry
// serves: only the members this program calls, written on plain WinForms controls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public UltraDateTimeEditor()
        {
            Format = DateTimePickerFormat.Short;
        }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        public new object Value
        {
            get { return base.Value; }
            set { base.Value = (DateTime)value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum NumericType { Double }

    /// <summary>
    /// A number box with spin buttons whose Value is a boxed double, or null for a cleared box.
    /// </summary>
    public class UltraNumericEditor : NumericUpDown
    {
        public NumericType NumericType { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        // "nnn.nn" gives two decimals.
        public string MaskInput
        {
            set { DecimalPlaces = value.IndexOf('.') < 0 ? 0 : value.Length - value.IndexOf('.') - 1; }
        }

        public object MinValue
        {
            get { return Minimum; }
            set { Minimum = Convert.ToDecimal(value); }
        }

        public object MaxValue
        {
            get { return Maximum; }
            set { Maximum = Convert.ToDecimal(value); }
        }

        public new object Value
        {
            get { return Text.Length == 0 ? null : (object)(double)base.Value; }
            set
            {
                if (value == null)
                    Text = "";
                else
                    base.Value = Convert.ToDecimal(value);
            }
        }

        // A cleared box stays clear rather than showing the last number again.
        protected override void ValidateEditText()
        {
            if (Text.Length > 0)
                base.ValidateEditText();
        }
    }
}

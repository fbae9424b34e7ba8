// Stand-in for the control library's Infragistics.Win.UltraWinMaskedEdit namespace, which no
// registry serves: only the members this program calls, written on plain WinForms controls.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { Time }

    /// <summary>
    /// A text box holding a time: Value is today at that time, or null when the text reads as none.
    /// </summary>
    public class UltraMaskedEdit : TextBox
    {
        public EditAsType EditAs { get; set; }

        public event EventHandler ValueChanged;

        public object Value
        {
            get
            {
                DateTime time;
                return DateTime.TryParse(Text, out time) ? (object)DateTime.Today.Add(time.TimeOfDay) : null;
            }
            set { Text = value == null ? "" : ((DateTime)value).ToString("HH:mm:ss"); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }
    }
}

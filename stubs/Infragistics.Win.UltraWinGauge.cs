// Stand-in for the control library's Infragistics.Win.UltraWinGauge namespace, which no registry
// serves: a plain WinForms control that draws its linear gauges' bar markers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.Win.UltraWinGauge
{
    public class UltraGauge : Control
    {
        public List<object> Gauges { get; } = new List<object>();

        // Each bar marker is a bar filled in proportion to its value within its scale's range.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle frame = new Rectangle(4, 4, Width - 9, Height - 9);
            e.Graphics.DrawRectangle(Pens.Gray, frame);
            foreach (LinearGauge gauge in Gauges)
                foreach (LinearGaugeScale scale in gauge.Scales)
                    foreach (LinearGaugeBarMarker marker in scale.Markers)
                    {
                        double share = (Convert.ToDouble(marker.Value) - scale.Minimum) / (scale.Maximum - scale.Minimum);
                        int length = (int)(frame.Width * Math.Max(0, Math.Min(1, share)));
                        e.Graphics.FillRectangle(Brushes.Red, frame.X + 1, frame.Y + 1, length, frame.Height - 1);
                    }
        }
    }
}

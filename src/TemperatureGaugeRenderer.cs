using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;
using Infragistics.Win.UltraWinGauge;
using Infragistics.Win;

namespace ControlContainerEditor_CS
{
    // The ControlContainerEditor renders UI based off a value
    // In this rendering example, the value is a double which represents
    // temperature. The backing Control is an UltraGauge
    class TemperatureGaugeRenderer : ControlContainerEditor
    {
        #region Member Variables
        private UltraGauge gauge;
        private LinearGaugeBarMarker marker;
        #endregion

        #region Constructor
        /// <summary>
        /// Expects gauge 0 to be a LinearGauge whose first scale's first marker is a
        /// LinearGaugeBarMarker; otherwise a cast throws.
        /// </summary>
        public TemperatureGaugeRenderer(UltraGauge gauge)
        {
            this.gauge = gauge;
            // The editor draws its cells with this control.
            this.RenderingControl = gauge;
            LinearGauge linearGauge = (LinearGauge)gauge.Gauges[0];
            LinearGaugeScale scale = linearGauge.Scales[0];
            marker = (LinearGaugeBarMarker)scale.Markers[0];
        }
        #endregion

        #region RendererValue (Overridden)
        protected override object RendererValue
        {
            get
            {
                // The value passes straight to the bar marker, with no conversion.
                return marker.Value;
            }
            set
            {
                marker.Value = value;
            }
        }
        #endregion
    }
}

// Stand-in for the control library's Infragistics.UltraGauge.Resources namespace, which no
// registry serves: only the members this program calls.
using System.Collections.Generic;

namespace Infragistics.UltraGauge.Resources
{
    public class LinearGauge
    {
        public List<LinearGaugeScale> Scales { get; } = new List<LinearGaugeScale>();
    }

    public class LinearGaugeScale
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public List<object> Markers { get; } = new List<object>();
    }

    public class LinearGaugeBarMarker
    {
        public object Value { get; set; }
    }
}

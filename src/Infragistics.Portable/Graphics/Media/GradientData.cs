using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// The stops of a gradient to draw.
    /// </summary>
    public class GradientData
    {
        /// <summary>
        /// Creates gradient data without stops.
        /// </summary>
        public GradientData()
        {
            this.GradientStops = new List<GradientStopData>();
        }

        /// <summary>
        /// Gets or sets the stops, in order of offset.
        /// </summary>
        public List<GradientStopData> GradientStops { get; set; }
    }
}

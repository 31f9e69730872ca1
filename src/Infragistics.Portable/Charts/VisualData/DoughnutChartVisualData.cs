using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// What a doughnut chart drew: its size, hole and the rings of each series.
    /// </summary>
    [DontObfuscate]
    public class DoughnutChartVisualData
    {
        /// <summary>Gets or sets the series.</summary>
        public RingSeriesVisualDataList Series { get; set; }

        /// <summary>Gets or sets the viewport.</summary>
        public Rect Viewport { get; set; }

        /// <summary>Gets or sets the width of the chart.</summary>
        public double Width { get; set; }

        /// <summary>Gets or sets the height of the chart.</summary>
        public double Height { get; set; }

        /// <summary>Gets or sets the radius of the hole.</summary>
        public double HoleRadius { get; set; }
    }
}

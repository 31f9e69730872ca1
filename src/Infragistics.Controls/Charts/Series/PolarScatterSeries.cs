using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A polar series drawn as a marker at each item's (angle, radius).
    /// </summary>
    internal class PolarScatterSeries : PolarBase
    {
        /// <summary>
        /// Creates the series with automatic markers, its only shapes.
        /// </summary>
        public PolarScatterSeries()
        {
            this.MarkerType = MarkerType.Automatic;
        }

        /// <inheritdoc />
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            this.DrawMarkers(context, pixels);
        }
    }
}

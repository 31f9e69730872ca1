using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as a marker at each value.
    /// </summary>
    internal class PointSeries : HorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Creates the series with automatic markers.
        /// </summary>
        public PointSeries()
        {
            this.MarkerType = MarkerType.Automatic;
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }

        /// <summary>
        /// Gets the shape of the item at a world point: its marker; empty when the series draws none.
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            return this.HasMarkers ? this.GetSeriesValueMarkerBoundingBox(world) : Rect.Empty;
        }
    }
}

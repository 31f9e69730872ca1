using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as the area between its values and the value axis' reference value.
    /// </summary>
    internal class AreaSeries : HorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Includes the reference value, which the area is filled down to.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            return this.WithReference(axis, base.GetRange(axis));
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            this.DrawLineShapes(context, true);
            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }

        /// <summary>
        /// Hits anywhere between the value and the reference value of the nearest item.
        /// </summary>
        internal override bool HitTestIndex(int index, Point pixel)
        {
            return this.HitTestToReference(index, pixel);
        }
    }
}

using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A polar series drawn as a marker at each item's (angle, radius).
    /// </summary>
    internal class PolarScatterSeries : PolarBase
    {

        /// <inheritdoc />
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            this.DrawMarkers(context, pixels);
        }
    }
}

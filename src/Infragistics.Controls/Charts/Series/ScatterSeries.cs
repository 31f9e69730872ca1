using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A scatter series drawn as a marker at each item's (x, y).
    /// </summary>
    internal class ScatterSeries : ScatterBase
    {

        /// <inheritdoc />
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            this.DrawMarkers(context, pixels);
        }
    }
}

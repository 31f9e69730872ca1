using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A radial series that joins its items' value points with lines, round the circle.
    /// </summary>
    internal class RadialLineSeries : AnchoredRadialSeries
    {
        /// <inheritdoc />
        internal override void RenderValues(RenderingContext context, Point[] pixels)
        {
            this.DrawShape(context, new Path { Data = this.LoopGeometry(pixels, false), Stroke = this.ActualBrush, StrokeThickness = this.Thickness }, "line");
        }
    }
}

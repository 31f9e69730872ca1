using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A radial series that fills the area its items' value points enclose round the circle.
    /// </summary>
    internal class RadialAreaSeries : AnchoredRadialSeries
    {
        /// <inheritdoc />
        internal override bool FillsFromCentre
        {
            get { return true; }
        }

        /// <inheritdoc />
        internal override void RenderValues(RenderingContext context, Point[] pixels)
        {
            this.DrawShape(context, new Path { Data = this.LoopGeometry(pixels, true), Fill = this.ActualBrush, Opacity = this.ActualAreaFillOpacity * this.Opacity }, "area");
            this.DrawShape(context, new Path { Data = this.LoopGeometry(pixels, false), Stroke = this.ActualOutline, StrokeThickness = this.Thickness }, "line");
        }
    }
}

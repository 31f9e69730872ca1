using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A radial series that fills the area its items' value points enclose round the circle, less the hole inside the inner radius.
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
            ScalerParams p = this.ValueAxis.GetScalerParams();
            context.Save();
            if (this.ValueAxis.InnerRadius > 0)
            {
                // The plot area less the hole: the circle's inside falls out as overlapping figures of a fill do.
                context.SetClip(new GeometryGroup { Children = { new RectangleGeometry { Rect = p.ViewportRect }, PolarFrame.Circle(p, this.ValueAxis.InnerRadius) } });
            }

            this.DrawShape(context, new Path { Data = this.LoopGeometry(pixels, true), Fill = this.ActualBrush, Opacity = this.ActualAreaFillOpacity * this.Opacity }, "area");
            this.DrawShape(context, new Path { Data = this.LoopGeometry(pixels, false), Stroke = this.ActualOutline, StrokeThickness = this.Thickness }, "line");
            context.Restore();
        }
    }
}

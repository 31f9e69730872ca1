using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A polar series that fills the area its items' points enclose with a smooth closed curve.
    /// </summary>
    internal class PolarSplineAreaSeries : PolarLineSeriesBase
    {
        public static readonly DependencyProperty StiffnessProperty = Register("Stiffness", typeof(double), 0.5);

        /// <summary>Gets or sets how straight the curve is, from 0 (round) to 1 (straight lines).</summary>
        public double Stiffness { get { return (double)this.GetValue(StiffnessProperty); } set { this.SetValue(StiffnessProperty, value); } }

        /// <inheritdoc />
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            List<List<Point>> runs = this.GetLineRuns(pixels, false);
            Path area = new Path { Data = SplineGeometry(runs, this.Stiffness, true), Fill = this.ActualBrush, Opacity = this.ActualAreaFillOpacity * this.Opacity };
            this.DrawShape(context, area, "area");
            Path outline = new Path { Data = SplineGeometry(runs, this.Stiffness, true), Stroke = this.ActualOutline, StrokeThickness = this.Thickness };
            this.DrawShape(context, outline, "line");
            this.DrawMarkers(context, pixels);
        }
    }
}

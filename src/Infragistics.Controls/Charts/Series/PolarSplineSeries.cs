using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A polar series that joins its items' points with a smooth curve.
    /// </summary>
    internal class PolarSplineSeries : PolarLineSeriesBase
    {
        public static readonly DependencyProperty StiffnessProperty = Register("Stiffness", typeof(double), 0.5);

        /// <summary>Gets or sets how straight the curve is, from 0 (round) to 1 (straight lines).</summary>
        public double Stiffness { get { return (double)this.GetValue(StiffnessProperty); } set { this.SetValue(StiffnessProperty, value); } }

        /// <inheritdoc />
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            Path line = new Path { Data = SplineGeometry(this.GetLineRuns(pixels, false), this.Stiffness, false), Stroke = this.ActualBrush, StrokeThickness = this.Thickness };
            this.DrawShape(context, line, "line");
            this.DrawMarkers(context, pixels);
        }
    }
}

using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A scatter series that joins its items' points with a smooth curve, in item order.
    /// </summary>
    internal class ScatterSplineSeries : ScatterBase
    {
        public static readonly DependencyProperty StiffnessProperty = Register("Stiffness", typeof(double), 0.5);

        /// <summary>Gets or sets how straight the curve is, from 0 (round) to 1 (straight lines).</summary>
        public double Stiffness { get { return (double)this.GetValue(StiffnessProperty); } set { this.SetValue(StiffnessProperty, value); } }

        /// <inheritdoc />
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            Path line = new Path { Data = SplineGeometry(GetRuns(pixels, false), this.Stiffness, false), Stroke = this.ActualBrush, StrokeThickness = this.Thickness };
            this.DrawShape(context, line, "line");
            this.DrawMarkers(context, pixels);
        }
    }
}

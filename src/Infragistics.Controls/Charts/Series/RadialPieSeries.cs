using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A radial series drawn as a slice of its share of each slot, from the inner radius out to the
    /// item's value, its outer corners rounded by RadiusX and RadiusY.
    /// </summary>
    internal class RadialPieSeries : AnchoredRadialSeries
    {
        public static readonly DependencyProperty RadiusXProperty = Register("RadiusX", typeof(double), 2.0);
        public static readonly DependencyProperty RadiusYProperty = Register("RadiusY", typeof(double), 2.0);

        /// <summary>Gets or sets the horizontal radius of the slice's rounded outer corners.</summary>
        public double RadiusX { get { return (double)this.GetValue(RadiusXProperty); } set { this.SetValue(RadiusXProperty, value); } }

        /// <summary>Gets or sets the vertical radius of the slice's rounded outer corners.</summary>
        public double RadiusY { get { return (double)this.GetValue(RadiusYProperty); } set { this.SetValue(RadiusYProperty, value); } }

        /// <inheritdoc />
        internal override CategoryMode PreferredCategoryMode
        {
            get { return CategoryMode.Mode1; }
        }

        /// <inheritdoc />
        internal override bool FillsFromCentre
        {
            get { return true; }
        }

        /// <inheritdoc />
        internal override void RenderValues(RenderingContext context, Point[] pixels)
        {
            ScalerParams p = this.ValueAxis.GetScalerParams();
            double[] values = this.Values;
            double half = this.GetCategoryWidth() / 2, inner = this.ValueAxis.InnerRadius;
            for (int i = 0; i < pixels.Length; i++)
            {
                if (double.IsNaN(pixels[i].X) || double.IsNaN(pixels[i].Y))
                {
                    continue;
                }

                double angle = this.ItemAngle(i);
                Path slice = new Path { Data = PolarFrame.Sector(p, angle - half, angle + half, inner, this.ValueAxis.GetScaledValue(values[i]), this.RadiusX, this.RadiusY), Fill = this.ActualBrush, Stroke = this.ActualOutline, StrokeThickness = this.Thickness };
                this.DrawShape(context, slice, "slice", i);
            }
        }
    }
}

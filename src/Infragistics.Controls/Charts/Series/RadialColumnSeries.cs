using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A radial series drawn as a column from the inner radius out to each item's value, all as wide as
    /// the chord of their share of the slot at the inner radius (at least a quarter of the way out), so
    /// that outside it each column keeps inside its share; corners rounded by RadiusX and RadiusY.
    /// </summary>
    internal class RadialColumnSeries : AnchoredRadialSeries
    {
        public static readonly DependencyProperty RadiusXProperty = Register("RadiusX", typeof(double), 2.0);
        public static readonly DependencyProperty RadiusYProperty = Register("RadiusY", typeof(double), 2.0);

        /// <summary>Gets or sets the radius across the column of its rounded corners.</summary>
        public double RadiusX { get { return (double)this.GetValue(RadiusXProperty); } set { this.SetValue(RadiusXProperty, value); } }

        /// <summary>Gets or sets the radius along the column of its rounded corners.</summary>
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
            double span = this.GetCategoryWidth(), inner = this.ValueAxis.InnerRadius;
            for (int i = 0; i < pixels.Length; i++)
            {
                if (double.IsNaN(pixels[i].X) || double.IsNaN(pixels[i].Y))
                {
                    continue;
                }

                double outer = this.ValueAxis.GetScaledValue(values[i]);
                double width = 2 * PolarFrame.RadiusSize(p, Math.Max(inner, this.ValueAxis.OuterRadius / 4)).Width * Math.Sin(Math.Min(Math.PI, span) / 2);
                Path column = new Path { Data = PolarFrame.Column(p, this.ItemAngle(i), inner, outer, width, this.RadiusY, this.RadiusX), Fill = this.ActualBrush, Stroke = this.ActualOutline, StrokeThickness = this.Thickness };
                this.DrawShape(context, column, "column", i);
            }
        }
    }
}

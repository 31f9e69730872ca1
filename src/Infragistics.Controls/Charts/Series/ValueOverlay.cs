using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A line across the plot area at a value of an axis: horizontal on a y axis, vertical on an x axis,
    /// a circle on a radius axis, a ray on an angle axis. Its one item is its value.
    /// </summary>
    internal class ValueOverlay : Series
    {
        public static readonly DependencyProperty AxisProperty = Register("Axis", typeof(Axis), null);
        public static readonly DependencyProperty ValueProperty = Register("Value", typeof(double), 0.0);

        /// <summary>Gets or sets the axis the value is on.</summary>
        public Axis Axis { get { return (Axis)this.GetValue(AxisProperty); } set { this.SetValue(AxisProperty, value); } }

        /// <summary>Gets or sets the value at which the line is drawn.</summary>
        public double Value { get { return (double)this.GetValue(ValueProperty); } set { this.SetValue(ValueProperty, value); } }

        /// <inheritdoc />
        internal override IEnumerable<Axis> GetAxes()
        {
            return new[] { this.Axis };
        }

        /// <inheritdoc />
        internal override bool IsReadyToRender()
        {
            return this.Axis != null && !double.IsNaN(this.Value) && !double.IsInfinity(this.Value);
        }

        /// <summary>
        /// The value counts in the range of its axis.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            return axis == this.Axis && this.IsReadyToRender() ? new AxisRange(this.Value, this.Value) : null;
        }

        /// <summary>
        /// Draws the line, circle or ray in the series' brush and thickness.
        /// </summary>
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            ScalerParams p = this.Axis.GetScalerParams();
            Rect viewport = p.ViewportRect;
            double angle, inner, outer;
            NumericRadiusAxis radiusAxis = this.Axis as NumericRadiusAxis;
            if (radiusAxis != null)
            {
                this.DrawShape(context, new Path() { Data = PolarFrame.Circle(p, radiusAxis.GetScaledValue(this.Value)), Stroke = this.ActualBrush, StrokeThickness = this.Thickness }, "circle");
            }
            else if (this.GetRay(p, out angle, out inner, out outer))
            {
                this.DrawShape(context, new Path() { Data = PolarFrame.Ray(p, angle, inner, outer), Stroke = this.ActualBrush, StrokeThickness = this.Thickness }, "ray");
            }
            else
            {
                double at = this.Axis.GetScaledValue(this.Value, p);
                Line line = this.Axis.IsVertical ? new Line() { X1 = viewport.Left, Y1 = at, X2 = viewport.Right, Y2 = at } : new Line() { X1 = at, Y1 = viewport.Top, X2 = at, Y2 = viewport.Bottom };
                line.Stroke = this.ActualBrush;
                line.StrokeThickness = this.Thickness;
                this.DrawShape(context, line, "line");
            }
        }

        /// <summary>Gets the value when the world point is on the line.</summary>
        public override object GetItem(Point world)
        {
            return this.GetItemIndex(world) == 0 ? (object)this.Value : null;
        }

        /// <summary>Gets 0 (the value's index) when the world point is on the line, else -1.</summary>
        public override int GetItemIndex(Point world)
        {
            return this.HitTestItem(this.FromWorldPosition(world)) != null ? 0 : -1;
        }

        /// <summary>Gets the value wherever the world point is.</summary>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.IsReadyToRender() ? this.Value : double.NaN;
        }

        /// <summary>Gets the pixel of the line nearest the world point.</summary>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.Nearest(this.FromWorldPosition(world));
        }

        /// <summary>Gets the value when the pixel is within the hit distance of the line.</summary>
        internal override object HitTestItem(Point pixel)
        {
            Point near = this.Nearest(pixel);
            double dx = near.X - pixel.X, dy = near.Y - pixel.Y;
            return Math.Sqrt(dx * dx + dy * dy) <= HitTolerance + this.Thickness / 2 ? (object)this.Value : null;
        }

        /// <summary>
        /// Moves the chart's window so that the line shows, when the item is the value.
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            if (this.SeriesViewer == null || !this.IsReadyToRender() || SeriesDataSource.ToDouble(item) != this.Value)
            {
                return false;
            }

            Rect window = this.SeriesViewer.WindowRect;
            Point pixel = this.Nearest(this.FromWorldPosition(new Point(window.Left + window.Width / 2, window.Top + window.Height / 2)));
            return !double.IsNaN(pixel.X) && !double.IsNaN(pixel.Y) && ValuePairSeries.ScrollIntoView(this.SeriesViewer, this.ToWorldPosition(pixel));
        }

        /// <summary>Draws again, on the new axis, when the axis or value changes.</summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (propertyName == "Value" && this.Axis != null)
            {
                this.Axis.OnSeriesDataChanged();
            }
        }

        /// <summary>
        /// Gets the ray of an angle axis: its angle and the radii it spans (those of the radius axis that goes with it).
        /// </summary>
        private bool GetRay(ScalerParams p, out double angle, out double inner, out double outer)
        {
            NumericRadiusAxis radiusAxis = this.Axis.IsAngular ? PolarFrame.RadiusAxisOf(this.Axis) : null;
            angle = this.Axis.IsAngular ? this.Axis.GetScaledValue(this.Value, p) : double.NaN;
            inner = radiusAxis != null ? radiusAxis.InnerRadius : 0;
            outer = radiusAxis != null ? radiusAxis.OuterRadius : PolarFrame.DefaultOuterRadius;
            return this.Axis.IsAngular;
        }

        /// <summary>
        /// Gets the pixel of the line, circle or ray nearest a pixel; NaN when the overlay is not ready.
        /// </summary>
        private Point Nearest(Point pixel)
        {
            if (!this.IsReadyToRender() || this.SeriesViewer == null)
            {
                return new Point(double.NaN, double.NaN);
            }

            ScalerParams p = this.Axis.GetScalerParams();
            Rect viewport = p.ViewportRect;
            double angle, inner, outer;
            NumericRadiusAxis radiusAxis = this.Axis as NumericRadiusAxis;
            if (radiusAxis != null)
            {
                Point center = PolarFrame.ToPixel(p, 0, 0);
                Size size = PolarFrame.RadiusSize(p, radiusAxis.GetScaledValue(this.Value));
                double toward = Math.Atan2((pixel.Y - center.Y) / Math.Max(size.Height, 1e-9), (pixel.X - center.X) / Math.Max(size.Width, 1e-9));
                return new Point(center.X + size.Width * Math.Cos(toward), center.Y + size.Height * Math.Sin(toward));
            }

            if (this.GetRay(p, out angle, out inner, out outer))
            {
                Point start = PolarFrame.ToPixel(p, angle, inner), end = PolarFrame.ToPixel(p, angle, outer);
                double dx = end.X - start.X, dy = end.Y - start.Y, length = dx * dx + dy * dy;
                double t = length > 0 ? Math.Max(0, Math.Min(1, ((pixel.X - start.X) * dx + (pixel.Y - start.Y) * dy) / length)) : 0;
                return new Point(start.X + t * dx, start.Y + t * dy);
            }

            double at = this.Axis.GetScaledValue(this.Value, p);
            return this.Axis.IsVertical ? new Point(Math.Max(viewport.Left, Math.Min(viewport.Right, pixel.X)), at) : new Point(at, Math.Max(viewport.Top, Math.Min(viewport.Bottom, pixel.Y)));
        }
    }
}

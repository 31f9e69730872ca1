using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as horizontal bars from the reference value, on a vertical category axis.
    /// </summary>
    internal class BarSeries : VerticalAnchoredCategorySeries
    {
        public static readonly DependencyProperty RadiusXProperty = Register("RadiusX", typeof(double), 2.0);
        public static readonly DependencyProperty RadiusYProperty = Register("RadiusY", typeof(double), 2.0);

        /// <summary>Gets or sets the horizontal corner radius of the bars.</summary>
        public double RadiusX { get { return (double)this.GetValue(RadiusXProperty); } set { this.SetValue(RadiusXProperty, value); } }

        /// <summary>Gets or sets the vertical corner radius of the bars.</summary>
        public double RadiusY { get { return (double)this.GetValue(RadiusYProperty); } set { this.SetValue(RadiusYProperty, value); } }

        internal override CategoryMode PreferredCategoryMode
        {
            get { return CategoryMode.Mode1; }
        }

        /// <summary>
        /// Includes the reference value, which the bars start from.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            AxisRange range = base.GetRange(axis);
            if (range == null || axis != this.ValueAxis || this.ValueAxis.IsLogarithmic)
            {
                return range;
            }

            double reference = this.ValueAxis.ReferenceValue;
            return new AxisRange(Math.Min(range.Minimum, reference), Math.Max(range.Maximum, reference));
        }

        /// <summary>
        /// Gets the bar of an item, in pixels; empty for an unknown value.
        /// </summary>
        internal Rect BarRect(int index)
        {
            double value = this.GetItemValue(index);
            if (double.IsNaN(value))
            {
                return Rect.Empty;
            }

            Point end = this.ItemPoint(index, value);
            double baseline = this.GetReferencePixel();
            double width = this.GetCategoryWidth();
            return new Rect(Math.Min(end.X, baseline), end.Y - width / 2, Math.Abs(end.X - baseline), width);
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            Rect viewport = this.GetEffectiveViewport();
            for (int i = 0; i < this.ItemCount; i++)
            {
                Rect bar = this.BarRect(i);
                if (bar.IsEmpty || bar.Bottom < viewport.Top || bar.Top > viewport.Bottom)
                {
                    continue;
                }

                Rectangle rectangle = new Rectangle
                {
                    Fill = this.ActualBrush,
                    Stroke = this.ActualOutline,
                    StrokeThickness = this.Thickness,
                    RadiusX = this.RadiusX,
                    RadiusY = this.RadiusY
                };
                rectangle.CanvasLeft = bar.Left;
                rectangle.CanvasTop = bar.Top;
                rectangle.Width = bar.Width;
                rectangle.Height = bar.Height;
                this.RestyleSlot(i, i, rectangle, rectangle);
                this.DrawShape(context, rectangle, "bar" + i, i);
            }

            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }

        /// <summary>
        /// Gets the bar of the item at a world point.
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.BarRect(index) : Rect.Empty;
        }

        /// <inheritdoc />
        internal override bool HitTestIndex(int index, Point pixel)
        {
            Rect bar = this.BarRect(index);
            return !bar.IsEmpty && bar.Contains(pixel);
        }
    }
}

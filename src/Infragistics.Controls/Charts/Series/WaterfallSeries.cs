using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as floating columns: each from the value the previous item reached (the
    /// first from the reference value) to its own, in NegativeBrush where the value falls.
    /// </summary>
    internal class WaterfallSeries : HorizontalAnchoredCategorySeries
    {
        public static readonly DependencyProperty NegativeBrushProperty = Register("NegativeBrush", typeof(Brush), null);
        public static readonly DependencyProperty RadiusXProperty = Register("RadiusX", typeof(double), 2.0);
        public static readonly DependencyProperty RadiusYProperty = Register("RadiusY", typeof(double), 2.0);

        /// <summary>Gets or sets the fill of the columns whose end is below their start; null uses the series' brush.</summary>
        public Brush NegativeBrush { get { return (Brush)this.GetValue(NegativeBrushProperty); } set { this.SetValue(NegativeBrushProperty, value); } }

        /// <summary>Gets or sets the horizontal corner radius of the columns.</summary>
        public double RadiusX { get { return (double)this.GetValue(RadiusXProperty); } set { this.SetValue(RadiusXProperty, value); } }

        /// <summary>Gets or sets the vertical corner radius of the columns.</summary>
        public double RadiusY { get { return (double)this.GetValue(RadiusYProperty); } set { this.SetValue(RadiusYProperty, value); } }

        internal override CategoryMode PreferredCategoryMode
        {
            get { return CategoryMode.Mode1; }
        }

        /// <summary>
        /// Includes the reference value, which the first column starts from.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            return this.WithReference(axis, base.GetRange(axis));
        }

        /// <summary>
        /// Gets the pixel along the value axis where an item's column starts: the last known value before it.
        /// </summary>
        internal double StartPixel(int index, out bool falls)
        {
            double[] values = this.Values;
            int previous = index - 1;
            while (previous >= 0 && double.IsNaN(values[previous]))
            {
                previous--;
            }

            double start = previous >= 0 ? values[previous] : this.ValueAxis.ReferenceValue;
            falls = values[index] < start;
            return previous >= 0 ? this.ValueAxis.GetScaledValue(start, this.ValueAxis.GetScalerParams()) : this.GetReferencePixel();
        }

        /// <summary>
        /// Gets the column of an item, in pixels; empty for an unknown value.
        /// </summary>
        internal Rect ColumnRect(int index, out bool falls)
        {
            falls = false;
            double value = this.GetItemValue(index);
            if (double.IsNaN(value))
            {
                return Rect.Empty;
            }

            Point end = this.ItemPoint(index, value);
            double start = this.StartPixel(index, out falls);
            double width = this.GetCategoryWidth();
            return new Rect(end.X - width / 2, Math.Min(end.Y, start), width, Math.Abs(end.Y - start));
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            Rect viewport = this.GetEffectiveViewport();
            for (int i = 0; i < this.ItemCount; i++)
            {
                bool falls;
                Rect column = this.ColumnRect(i, out falls);
                if (column.IsEmpty || column.Right < viewport.Left || column.Left > viewport.Right)
                {
                    continue;
                }

                Rectangle rectangle = new Rectangle
                {
                    Fill = falls ? this.NegativeBrush ?? this.ActualBrush : this.ActualBrush,
                    Stroke = this.ActualOutline,
                    StrokeThickness = this.Thickness,
                    RadiusX = this.RadiusX,
                    RadiusY = this.RadiusY
                };
                rectangle.CanvasLeft = column.Left;
                rectangle.CanvasTop = column.Top;
                rectangle.Width = column.Width;
                rectangle.Height = column.Height;
                this.RestyleSlot(i, i, rectangle, rectangle);
                this.DrawShape(context, rectangle, "column" + i);
            }

            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }

        /// <summary>
        /// Gets the column of the item at a world point.
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            bool falls;
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.ColumnRect(index, out falls) : Rect.Empty;
        }

        /// <inheritdoc />
        internal override bool HitTestIndex(int index, Point pixel)
        {
            bool falls;
            Rect column = this.ColumnRect(index, out falls);
            return !column.IsEmpty && column.Contains(pixel);
        }
    }
}

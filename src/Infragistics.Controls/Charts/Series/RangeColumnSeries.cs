using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A range series drawn as columns from the low to the high value of each item.
    /// </summary>
    internal class RangeColumnSeries : HorizontalRangeCategorySeries
    {
        public static readonly DependencyProperty RadiusXProperty = Register("RadiusX", typeof(double), 2.0);
        public static readonly DependencyProperty RadiusYProperty = Register("RadiusY", typeof(double), 2.0);

        /// <summary>Gets or sets the horizontal corner radius of the columns.</summary>
        public double RadiusX { get { return (double)this.GetValue(RadiusXProperty); } set { this.SetValue(RadiusXProperty, value); } }

        /// <summary>Gets or sets the vertical corner radius of the columns.</summary>
        public double RadiusY { get { return (double)this.GetValue(RadiusYProperty); } set { this.SetValue(RadiusYProperty, value); } }

        internal override CategoryMode PreferredCategoryMode
        {
            get { return CategoryMode.Mode1; }
        }

        private Rect ItemColumn(int index)
        {
            return index >= 0 && index < this.ItemCount ? this.ColumnRect(index, this.Lows[index], this.Highs[index]) : Rect.Empty;
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            Rect viewport = this.GetEffectiveViewport();
            for (int i = 0; i < this.ItemCount; i++)
            {
                Rect column = this.ItemColumn(i);
                if (!column.IsEmpty && column.Right >= viewport.Left && column.Left <= viewport.Right)
                {
                    this.DrawColumn(context, column, this.ActualBrush, this.ActualOutline, this.Thickness, this.RadiusX, this.RadiusY, this.Opacity, "column" + i);
                }
            }
        }

        /// <summary>
        /// Gets the column of the item at a world point.
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            return this.ItemColumn(this.GetItemIndex(world));
        }

        /// <inheritdoc />
        internal override bool HitTestIndex(int index, Point pixel)
        {
            Rect column = this.ItemColumn(index);
            return !column.IsEmpty && column.Contains(pixel);
        }
    }
}

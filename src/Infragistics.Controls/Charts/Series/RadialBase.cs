using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the radial series: items in the slots of a category angle axis around the circle,
    /// their values measured from the centre on a numeric radius axis.
    /// </summary>
    internal abstract class RadialBase : MarkerSeries
    {
        public static readonly DependencyProperty AngleAxisProperty = Register("AngleAxis", typeof(CategoryAngleAxis), null);
        public static readonly DependencyProperty ValueAxisProperty = Register("ValueAxis", typeof(NumericRadiusAxis), null);
        public static readonly DependencyProperty ClipSeriesToBoundsProperty = Register("ClipSeriesToBounds", typeof(bool), false);

        /// <summary>Gets or sets the axis of the items.</summary>
        public CategoryAngleAxis AngleAxis { get { return (CategoryAngleAxis)this.GetValue(AngleAxisProperty); } set { this.SetValue(AngleAxisProperty, value); } }

        /// <summary>Gets or sets the axis of the values.</summary>
        public NumericRadiusAxis ValueAxis { get { return (NumericRadiusAxis)this.GetValue(ValueAxisProperty); } set { this.SetValue(ValueAxisProperty, value); } }

        /// <summary>Gets or sets whether lines, areas and shapes stop at the edges of the plot area.</summary>
        public bool ClipSeriesToBounds { get { return (bool)this.GetValue(ClipSeriesToBoundsProperty); } set { this.SetValue(ClipSeriesToBoundsProperty, value); } }

        /// <inheritdoc />
        internal override bool ClipsToPlotArea
        {
            get { return this.ClipSeriesToBounds; }
        }

        /// <inheritdoc />
        public override bool IsRadial { get { return true; } }

        /// <inheritdoc />
        internal override IEnumerable<Axis> GetAxes()
        {
            return new Axis[] { this.AngleAxis, this.ValueAxis };
        }

        /// <inheritdoc />
        internal override bool IsReadyToRender()
        {
            return base.IsReadyToRender() && this.AngleAxis != null && this.ValueAxis != null;
        }

        /// <summary>
        /// Gets the angle in radians (0 to 2π, clockwise from 3 o'clock) of a world point about the centre.
        /// </summary>
        public double GetAngleFromWorld(Point world)
        {
            double radius;
            return PolarFrame.ToAngle(this.SeriesViewer != null ? this.SeriesViewer.ViewportRect : Rect.Empty, world, out radius);
        }

        /// <inheritdoc />
        public override double GetExactItemIndex(Point world)
        {
            return world == null || this.AngleAxis == null || this.ItemCount == 0 ? double.NaN : this.AngleAxis.GetUnscaledAngle(this.GetAngleFromWorld(world));
        }

        /// <summary>
        /// Gets the index of the item whose slot takes the angle of a world point; -1 when none.
        /// </summary>
        public override int GetItemIndex(Point world)
        {
            double exact = this.GetExactItemIndex(world);
            if (double.IsNaN(exact))
            {
                return -1;
            }

            int count = Math.Max(1, this.AngleAxis.ItemsCount);
            int index = (((int)Math.Round(exact) % count) + count) % count;
            return index < this.ItemCount ? index : -1;
        }

        /// <summary>
        /// Gets the part of the circle one item takes, in degrees.
        /// </summary>
        public override double GetItemSpan()
        {
            return this.AngleAxis != null && this.AngleAxis.ItemsCount > 0 ? 360.0 / this.AngleAxis.ItemsCount : 0;
        }

        /// <summary>
        /// Gets the pixel of an item's value; NaN when unknown.
        /// </summary>
        internal abstract Point ItemPixel(int index);

        /// <summary>
        /// Gets the marker of the item whose slot takes a world point's angle, as drawn or as it would be drawn at its value.
        /// </summary>
        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.GetMarkerBounds(index, this.ItemPixel(index), MarkerGeometry.Size) : Rect.Empty;
        }

        /// <summary>
        /// Gets the bounds of the shape the series drew of the item whose slot takes a world point's
        /// angle (a column or a slice); empty when the item has no shape of its own.
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            int index = this.GetItemIndex(world);
            int shape = index >= 0 ? this.View.ShapeItems.IndexOf(index) : -1;
            return shape >= 0 ? ShapeBounds.Of(this.View.Shapes[shape].Value) : Rect.Empty;
        }

        /// <summary>
        /// Moves the chart's window so that an item's value point is shown.
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            int index = this.Data.Items.IndexOf(item);
            if (index < 0 || this.SeriesViewer == null || !this.IsReadyToRender())
            {
                return false;
            }

            Point pixel = this.ItemPixel(index);
            return !double.IsNaN(pixel.X) && !double.IsNaN(pixel.Y) && ValuePairSeries.ScrollIntoView(this.SeriesViewer, this.SeriesViewer.PixelToWorld(pixel));
        }

        /// <summary>
        /// Draws again after the items of the angle axis changed.
        /// </summary>
        internal override void OnAxisItemsChanged()
        {
            this.RenderSeries(false);
        }
    }
}

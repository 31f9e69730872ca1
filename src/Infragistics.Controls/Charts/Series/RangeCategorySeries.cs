using System;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the category series that show, for each item, the range from a low to a high value.
    /// </summary>
    internal abstract class RangeCategorySeries : CategorySeries
    {
        public static readonly DependencyProperty LowMemberPathProperty = Register("LowMemberPath", typeof(string), null);
        public static readonly DependencyProperty HighMemberPathProperty = Register("HighMemberPath", typeof(string), null);

        /// <summary>Gets or sets the member path of the low values.</summary>
        public string LowMemberPath { get { return (string)this.GetValue(LowMemberPathProperty); } set { this.SetValue(LowMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the high values.</summary>
        public string HighMemberPath { get { return (string)this.GetValue(HighMemberPathProperty); } set { this.SetValue(HighMemberPathProperty, value); } }

        /// <inheritdoc />
        public override bool IsRange
        {
            get { return true; }
        }

        /// <summary>Gets the low values of the items.</summary>
        internal double[] Lows
        {
            get { return this.Data.GetValues(this.LowMemberPath); }
        }

        /// <summary>Gets the high values of the items.</summary>
        internal double[] Highs
        {
            get { return this.Data.GetValues(this.HighMemberPath); }
        }

        private static double At(double[] values, int index)
        {
            return index >= 0 && index < values.Length ? values[index] : double.NaN;
        }

        /// <summary>
        /// Gets the middle of an item's range; NaN when either end is unknown.
        /// </summary>
        internal override double GetItemValue(int index)
        {
            return (At(this.Lows, index) + At(this.Highs, index)) / 2;
        }

        /// <inheritdoc />
        internal override AxisRange GetRange(Axis axis)
        {
            return axis == this.ValueAxis ? RangeOf(this.Lows.Concat(this.Highs)) : null;
        }

        /// <inheritdoc />
        public override double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            double[] highs = this.Highs;
            return this.GetSeriesValue(world, useInterpolation, skipUnknowns, i => At(highs, i));
        }

        /// <inheritdoc />
        public override double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            double[] lows = this.Lows;
            return this.GetSeriesValue(world, useInterpolation, skipUnknowns, i => At(lows, i));
        }

        /// <inheritdoc />
        public override Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetValuePosition(world, useInterpolation, this.GetSeriesHighValue(world, useInterpolation, skipUnknowns));
        }

        /// <inheritdoc />
        public override Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetValuePosition(world, useInterpolation, this.GetSeriesLowValue(world, useInterpolation, skipUnknowns));
        }

        /// <summary>
        /// Hits between the low and the high value of the item, within reach.
        /// </summary>
        internal override bool HitTestIndex(int index, Point pixel)
        {
            return SpanCovers(this.ItemPoint(index, At(this.Lows, index)), this.ItemPoint(index, At(this.Highs, index)), pixel, this.CategoryAxis.IsVertical);
        }

        /// <summary>
        /// Gets whether a pixel lies, along the value axis, between two points of an item, within reach.
        /// </summary>
        internal static bool SpanCovers(Point low, Point high, Point pixel, bool vertical)
        {
            double a = vertical ? low.X : low.Y, b = vertical ? high.X : high.Y, p = vertical ? pixel.X : pixel.Y;
            return p >= Math.Min(a, b) - HitTolerance && p <= Math.Max(a, b) + HitTolerance;
        }
    }
}

using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A fragment series drawn as the area between a spline through its values and the reference value.
    /// </summary>
    internal class SplineAreaFragment : SplineFragmentBase
    {
        /// <inheritdoc />
        internal override bool IsFilled
        {
            get { return true; }
        }

        /// <summary>
        /// Includes the reference value, which the area is filled down to.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            AxisRange range = base.GetRange(axis);
            if (range == null || axis != this.ValueAxis || this.ValueAxis.IsLogarithmic)
            {
                return range;
            }

            return new AxisRange(Math.Min(range.Minimum, this.ValueAxis.ReferenceValue), Math.Max(range.Maximum, this.ValueAxis.ReferenceValue));
        }

        /// <summary>
        /// Hits between the item's value and the reference value.
        /// </summary>
        internal override bool HitTestIndex(int index, Point pixel)
        {
            Point top = this.ItemPoint(index, this.GetItemValue(index));
            return !double.IsNaN(top.Y) && RangeCategorySeries.SpanCovers(top, new Point(top.X, this.GetReferencePixel()), pixel, false);
        }
    }
}

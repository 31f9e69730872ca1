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
            return this.WithReference(axis, base.GetRange(axis));
        }

        /// <inheritdoc />
        internal override bool HitTestIndex(int index, Point pixel)
        {
            return this.HitTestToReference(index, pixel);
        }
    }
}

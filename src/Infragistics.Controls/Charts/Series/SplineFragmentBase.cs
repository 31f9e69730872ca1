namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the fragment series drawn as splines through their values.
    /// </summary>
    internal abstract class SplineFragmentBase : SplineSeriesBase
    {
        /// <summary>Gets whether the area under the spline is filled.</summary>
        internal virtual bool IsFilled
        {
            get { return false; }
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            FragmentBase.RenderValues(this, context, this.IsFilled, true, this.SplineType == SplineType.Clamped);
        }
    }
}

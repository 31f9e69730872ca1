namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the fragment series drawn as splines through their values.
    /// </summary>
    internal abstract class SplineFragmentBase : SplineSeriesBase
    {
        /// <summary>Gets whether the area down to the reference value is filled.</summary>
        internal virtual bool IsFilled
        {
            get { return false; }
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            this.DrawLineShapes(context, this.IsFilled);
            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }
    }
}

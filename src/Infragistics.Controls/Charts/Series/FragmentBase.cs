namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the fragment series: category series drawn through their values as straight lines.
    /// </summary>
    internal abstract class FragmentBase : HorizontalAnchoredCategorySeries
    {
        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            this.DrawLineShapes(context, false);
            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A stacked series drawn as bands between the fragments' stacked bottoms and tops, one per fragment.
    /// </summary>
    internal class StackedAreaSeries : HorizontalStackedSeriesBase
    {
        /// <inheritdoc />
        internal override void RenderFragment(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag)
        {
            this.RenderBand(context, fragment, lows, highs, tag, true, false);
        }
    }
}

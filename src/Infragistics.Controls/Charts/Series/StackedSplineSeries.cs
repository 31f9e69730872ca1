namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A StackedLineSeries whose fragments are drawn as splines.
    /// </summary>
    internal class StackedSplineSeries : StackedLineSeries
    {
        /// <inheritdoc />
        internal override void RenderFragment(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag)
        {
            this.RenderBand(context, fragment, lows, highs, tag, false, true);
        }
    }
}

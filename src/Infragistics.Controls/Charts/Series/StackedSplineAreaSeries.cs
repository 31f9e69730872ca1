namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A StackedAreaSeries whose fragments are drawn as splines.
    /// </summary>
    internal class StackedSplineAreaSeries : StackedAreaSeries
    {
        /// <inheritdoc />
        internal override void RenderFragment(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag)
        {
            this.RenderBand(context, fragment, lows, highs, tag, true, true);
        }
    }
}

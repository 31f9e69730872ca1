using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A stacked series drawn as lines through the fragments' stacked tops, one per fragment.
    /// </summary>
    internal class StackedLineSeries : HorizontalStackedSeriesBase
    {
        /// <inheritdoc />
        internal override void RenderFragment(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag)
        {
            this.RenderBand(context, fragment, lows, highs, tag, false, false);
        }

        /// <summary>
        /// Hits within reach of the fragment's line at the item.
        /// </summary>
        internal override bool FragmentCovers(int index, double low, double high, double thickness, Point pixel)
        {
            Point top = this.ItemPoint(index, high);
            return Math.Abs(top.Y - pixel.Y) <= HitTolerance + thickness;
        }
    }
}

using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The price channel: the highest high and the lowest low of the last Period items, the middle halfway.
    /// </summary>
    internal class PriceChannelOverlay : FinancialOverlay
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>Gets or sets the number of items the channel spans.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateBands(double[] lower, double[] middle, double[] upper)
        {
            double[] high = this.High, low = this.Low;
            for (int i = 0; i < high.Length; i++)
            {
                upper[i] = IndicatorMath.Extreme(high, i, this.Period, true);
                lower[i] = IndicatorMath.Extreme(low, i, this.Period, false);
                middle[i] = (upper[i] + lower[i]) / 2;
            }
        }
    }
}

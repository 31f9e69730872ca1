using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Bollinger bands: the moving average of the closes over Period, with bands Multiplier standard deviations above and below it.
    /// </summary>
    internal class BollingerBandsOverlay : FinancialOverlay
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);
        public static readonly DependencyProperty MultiplierProperty = Register("Multiplier", typeof(double), 2.0);

        /// <summary>Gets or sets the number of closes averaged.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <summary>Gets or sets the number of standard deviations from the average to each band.</summary>
        public double Multiplier { get { return (double)this.GetValue(MultiplierProperty); } set { this.SetValue(MultiplierProperty, value); } }

        /// <inheritdoc />
        internal override bool ShowsMiddle
        {
            get { return true; }
        }

        /// <inheritdoc />
        internal override void CalculateBands(double[] lower, double[] middle, double[] upper)
        {
            int period = System.Math.Max(1, this.Period);
            double[] close = this.Close;
            double[] average = IndicatorMath.Sma(close, period);
            for (int i = 0; i < average.Length; i++)
            {
                double deviation = IndicatorMath.StandardDeviation(close, i, period, average[i]);
                middle[i] = average[i];
                lower[i] = average[i] - this.Multiplier * deviation;
                upper[i] = average[i] + this.Multiplier * deviation;
            }
        }
    }
}

using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The Bollinger band width: (upper band - lower band) / middle band, the bands Multiplier standard deviations around the moving average of the closes over Period.
    /// </summary>
    internal class BollingerBandWidthIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 20);
        public static readonly DependencyProperty MultiplierProperty = Register("Multiplier", typeof(double), 2.0);

        /// <summary>Gets or sets the number of closes averaged.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <summary>Gets or sets the number of standard deviations from the average to each band.</summary>
        public double Multiplier { get { return (double)this.GetValue(MultiplierProperty); } set { this.SetValue(MultiplierProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            int period = System.Math.Max(1, this.Period);
            double[] average = IndicatorMath.Sma(dataSource.CloseColumn, period);
            for (int i = 0; i < dataSource.Count; i++)
            {
                double deviation = IndicatorMath.StandardDeviation(dataSource.CloseColumn, i, period, average[i]);
                dataSource.IndicatorColumn[i] = 2 * this.Multiplier * deviation / average[i];
            }
        }
    }
}

using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The fast stochastic oscillator %K: 100 (close - lowest low) / (highest high - lowest low) over Period; its default trend line, the exponential average over 3, is %D.
    /// </summary>
    internal class FastStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>
        /// Creates the indicator with its default trend line (the %D line).
        /// </summary>
        public FastStochasticOscillatorIndicator()
        {
            this.TrendLineType = Infragistics.Win.DataVisualization.TrendLineType.ExponentialAverage;
            this.TrendLinePeriod = 3;
        }

        /// <summary>Gets or sets the number of items the highest high and lowest low are taken over.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double[] k = IndicatorMath.Stochastic(dataSource.HighColumn, dataSource.LowColumn, dataSource.CloseColumn, this.Period);
            for (int i = 0; i < dataSource.Count; i++)
            {
                dataSource.IndicatorColumn[i] = 100 * k[i];
            }
        }
    }
}

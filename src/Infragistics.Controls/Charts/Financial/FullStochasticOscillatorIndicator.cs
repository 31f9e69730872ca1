using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The full stochastic oscillator: the fast %K over Period averaged over SmoothingPeriod (full %K), and its average over TriggerPeriod as the dashed trigger line (full %D).
    /// </summary>
    internal class FullStochasticOscillatorIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);
        public static readonly DependencyProperty SmoothingPeriodProperty = Register("SmoothingPeriod", typeof(int), 3);
        public static readonly DependencyProperty TriggerPeriodProperty = Register("TriggerPeriod", typeof(int), 3);

        /// <summary>
        /// Creates the indicator with its default trend line (the %D line).
        /// </summary>
        public FullStochasticOscillatorIndicator()
        {
            this.TrendLineType = Infragistics.Win.DataVisualization.TrendLineType.ExponentialAverage;
            this.TrendLinePeriod = 3;
        }

        /// <summary>Gets or sets the number of items the highest high and lowest low are taken over.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <summary>Gets or sets the period of the moving average of the fast %K.</summary>
        public int SmoothingPeriod { get { return (int)this.GetValue(SmoothingPeriodProperty); } set { this.SetValue(SmoothingPeriodProperty, value); } }

        /// <summary>Gets or sets the period of the moving average of the full %K (the trigger line).</summary>
        public int TriggerPeriod { get { return (int)this.GetValue(TriggerPeriodProperty); } set { this.SetValue(TriggerPeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double[] fast = IndicatorMath.Stochastic(dataSource.HighColumn, dataSource.LowColumn, dataSource.CloseColumn, this.Period);
            for (int i = 0; i < fast.Length; i++)
            {
                fast[i] *= 100;
            }

            dataSource.IndicatorColumn = IndicatorMath.Sma(fast, this.SmoothingPeriod);
            dataSource.TriggerColumn = IndicatorMath.Sma(dataSource.IndicatorColumn, this.TriggerPeriod);
        }
    }
}

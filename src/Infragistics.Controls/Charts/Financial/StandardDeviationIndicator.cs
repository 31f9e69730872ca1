using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The standard deviation of the closes over Period around their moving average.
    /// </summary>
    internal class StandardDeviationIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 20);

        /// <summary>Gets or sets the number of closes.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            int period = System.Math.Max(1, this.Period);
            double[] average = IndicatorMath.Sma(dataSource.CloseColumn, period);
            for (int i = 0; i < dataSource.Count; i++)
            {
                dataSource.IndicatorColumn[i] = IndicatorMath.StandardDeviation(dataSource.CloseColumn, i, period, average[i]);
            }
        }
    }
}

using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Williams' %R: -100 (highest high - close) / (highest high - lowest low) over Period, from -100 to 0.
    /// </summary>
    internal class WilliamsPercentRIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>Gets or sets the number of items the highest high and lowest low are taken over.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double[] k = IndicatorMath.Stochastic(dataSource.HighColumn, dataSource.LowColumn, dataSource.CloseColumn, this.Period);
            for (int i = 0; i < dataSource.Count; i++)
            {
                dataSource.IndicatorColumn[i] = 100 * (k[i] - 1);
            }
        }
    }
}

using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The rate of change (momentum in percent): 100 (close - close Period items before) / close Period items before.
    /// </summary>
    internal class RateOfChangeAndMomentumIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>Gets or sets the number of items the close is compared back over.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            int period = System.Math.Max(1, this.Period);
            for (int i = period; i < dataSource.Count; i++)
            {
                double before = dataSource.CloseColumn[i - period];
                dataSource.IndicatorColumn[i] = before == 0 ? double.NaN : 100 * (dataSource.CloseColumn[i] - before) / before;
            }
        }
    }
}

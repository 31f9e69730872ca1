using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The stochastic RSI: where the relative strength index stands between its lowest and highest over Period, from 0 to 1.
    /// </summary>
    internal class StochRSIIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>Gets or sets the period of the index and of its lowest and highest.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double[] rsi = IndicatorMath.RelativeStrengthIndex(dataSource.CloseColumn, this.Period);
            dataSource.IndicatorColumn = IndicatorMath.Stochastic(rsi, rsi, rsi, this.Period, false);
        }
    }
}

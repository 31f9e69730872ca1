using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The relative strength index: 100 - 100 / (1 + average gain / average loss) of the closes, Wilder's averages over Period.
    /// </summary>
    internal class RelativeStrengthIndexIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>Gets or sets the number of changes averaged.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            dataSource.IndicatorColumn = IndicatorMath.RelativeStrengthIndex(dataSource.CloseColumn, this.Period);
        }
    }
}

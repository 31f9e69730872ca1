using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The average true range: Wilder's average of the true ranges over Period items.
    /// </summary>
    internal class AverageTrueRangeIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>Gets or sets the number of items averaged.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            dataSource.IndicatorColumn = IndicatorMath.Wilder(IndicatorMath.TrueRange(dataSource.HighColumn, dataSource.LowColumn, dataSource.CloseColumn), this.Period);
        }
    }
}

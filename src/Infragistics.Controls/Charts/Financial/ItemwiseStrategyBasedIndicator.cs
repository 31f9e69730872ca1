namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An indicator whose calculation strategy is itemwise: each value comes from the prices of its own item.
    /// </summary>
    internal abstract class ItemwiseStrategyBasedIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Calculates the value of one item.
        /// </summary>
        internal abstract double CalculateItem(FinancialCalculationDataSource dataSource, int index);

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            for (int i = 0; i < dataSource.Count; i++)
            {
                dataSource.IndicatorColumn[i] = this.CalculateItem(dataSource, i);
            }
        }
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The typical price of each item: (high + low + close) / 3.
    /// </summary>
    internal class TypicalPriceIndicator : ItemwiseStrategyBasedIndicator
    {
        /// <inheritdoc />
        internal override double CalculateItem(FinancialCalculationDataSource dataSource, int index)
        {
            return (dataSource.HighColumn[index] + dataSource.LowColumn[index] + dataSource.CloseColumn[index]) / 3;
        }
    }
}

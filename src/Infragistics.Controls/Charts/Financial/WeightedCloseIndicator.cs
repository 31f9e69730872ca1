namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The weighted close of each item: (high + low + 2 close) / 4.
    /// </summary>
    internal class WeightedCloseIndicator : ItemwiseStrategyBasedIndicator
    {
        /// <inheritdoc />
        internal override double CalculateItem(FinancialCalculationDataSource dataSource, int index)
        {
            return (dataSource.HighColumn[index] + dataSource.LowColumn[index] + 2 * dataSource.CloseColumn[index]) / 4;
        }
    }
}

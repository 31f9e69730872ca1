namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The market facilitation index of each item: (high - low) / volume.
    /// </summary>
    internal class MarketFacilitationIndexIndicator : ItemwiseStrategyBasedIndicator
    {
        /// <summary>
        /// Creates the indicator with its default display type.
        /// </summary>
        public MarketFacilitationIndexIndicator()
        {
            this.DisplayType = IndicatorDisplayType.Area;
        }

        /// <inheritdoc />
        internal override double CalculateItem(FinancialCalculationDataSource dataSource, int index)
        {
            double volume = dataSource.VolumeColumn[index];
            return volume == 0 ? double.NaN : (dataSource.HighColumn[index] - dataSource.LowColumn[index]) / volume;
        }
    }
}

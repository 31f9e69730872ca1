namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The accumulation/distribution line: the running sum of the money flow, ((close - low) - (high - close)) / (high - low) x volume.
    /// </summary>
    internal class AccumulationDistributionIndicator : StrategyBasedIndicator
    {
        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            dataSource.IndicatorColumn = IndicatorMath.AccumulationDistribution(dataSource.HighColumn, dataSource.LowColumn, dataSource.CloseColumn, dataSource.VolumeColumn);
        }
    }
}

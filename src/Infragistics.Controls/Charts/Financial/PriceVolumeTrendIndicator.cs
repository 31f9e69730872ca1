namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The price volume trend: the running sum of volume x (close - previous close) / previous close.
    /// </summary>
    internal class PriceVolumeTrendIndicator : StrategyBasedIndicator
    {
        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double trend = 0;
            for (int i = 0; i < dataSource.Count; i++)
            {
                double flow = i > 0 ? dataSource.VolumeColumn[i] * (dataSource.CloseColumn[i] - dataSource.CloseColumn[i - 1]) / dataSource.CloseColumn[i - 1] : 0;
                trend += double.IsNaN(flow) || double.IsInfinity(flow) ? 0 : flow;
                dataSource.IndicatorColumn[i] = double.IsNaN(dataSource.CloseColumn[i]) ? double.NaN : trend;
            }
        }
    }
}

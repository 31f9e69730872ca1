namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The positive volume index: from 1000, changed by the relative change of the close on the items whose volume rose.
    /// </summary>
    internal class PositiveVolumeIndexIndicator : StrategyBasedIndicator
    {
        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double index = 1000;
            for (int i = 0; i < dataSource.Count; i++)
            {
                double ratio = i > 0 ? dataSource.CloseColumn[i] / dataSource.CloseColumn[i - 1] : double.NaN;
                if (i > 0 && dataSource.VolumeColumn[i] > dataSource.VolumeColumn[i - 1] && !double.IsNaN(ratio) && !double.IsInfinity(ratio))
                {
                    index *= ratio;
                }

                dataSource.IndicatorColumn[i] = double.IsNaN(dataSource.CloseColumn[i]) ? double.NaN : index;
            }
        }
    }
}

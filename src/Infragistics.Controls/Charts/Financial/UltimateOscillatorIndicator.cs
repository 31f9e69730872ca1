using System.Collections.Generic;
using System.Linq;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The ultimate oscillator: 100 (4 A7 + 2 A14 + A28) / 7, where An is the sum of the buying pressures (close - true low) over n items divided by the sum of their true ranges.
    /// </summary>
    internal class UltimateOscillatorIndicator : StrategyBasedIndicator
    {
        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            IList<double> high = dataSource.HighColumn, low = dataSource.LowColumn, close = dataSource.CloseColumn;
            double[] pressure = IndicatorMath.Unknown(dataSource.Count), range = IndicatorMath.Unknown(dataSource.Count);
            for (int i = 1; i < dataSource.Count; i++)
            {
                double trueLow = System.Math.Min(low[i], close[i - 1]);
                pressure[i] = close[i] - trueLow;
                range[i] = System.Math.Max(high[i], close[i - 1]) - trueLow;
            }

            double[][] averages = new[] { 7, 14, 28 }.Select(n => IndicatorMath.Sma(pressure, n).Zip(IndicatorMath.Sma(range, n), (p, r) => p / r).ToArray()).ToArray();
            for (int i = 0; i < dataSource.Count; i++)
            {
                dataSource.IndicatorColumn[i] = 100 * (4 * averages[0][i] + 2 * averages[1][i] + averages[2][i]) / 7;
            }
        }
    }
}

using System.Collections.Generic;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The average directional index: Wilder's average over Period of DX = 100 |+DI - -DI| / (+DI + -DI), the directional indicators being the Wilder-averaged directional movements over the average true range.
    /// </summary>
    internal class AverageDirectionalIndexIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 14);

        /// <summary>Gets or sets the period of the averages.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            IList<double> high = dataSource.HighColumn, low = dataSource.LowColumn;
            double[] plus = IndicatorMath.Unknown(dataSource.Count), minus = IndicatorMath.Unknown(dataSource.Count);
            double[] trueRange = IndicatorMath.TrueRange(high, low, dataSource.CloseColumn);
            for (int i = 1; i < dataSource.Count; i++)
            {
                double up = high[i] - high[i - 1], down = low[i - 1] - low[i];
                if (!double.IsNaN(up) && !double.IsNaN(down))
                {
                    plus[i] = up > down && up > 0 ? up : 0;
                    minus[i] = down > up && down > 0 ? down : 0;
                }
            }

            trueRange[0] = double.NaN;
            double[] range = IndicatorMath.Wilder(trueRange, this.Period);
            double[] plusAverage = IndicatorMath.Wilder(plus, this.Period), minusAverage = IndicatorMath.Wilder(minus, this.Period);
            double[] dx = IndicatorMath.Unknown(dataSource.Count);
            for (int i = 0; i < dx.Length; i++)
            {
                double plusIndicator = 100 * plusAverage[i] / range[i], minusIndicator = 100 * minusAverage[i] / range[i];
                double sum = plusIndicator + minusIndicator;
                dx[i] = double.IsNaN(sum) ? double.NaN : sum > 0 ? 100 * System.Math.Abs(plusIndicator - minusIndicator) / sum : 0;
            }

            dataSource.IndicatorColumn = IndicatorMath.Wilder(dx, this.Period);
        }
    }
}

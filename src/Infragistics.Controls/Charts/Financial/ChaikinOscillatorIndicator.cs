using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The Chaikin oscillator: the exponential average of the accumulation/distribution line over ShortPeriod less the one over LongPeriod.
    /// </summary>
    internal class ChaikinOscillatorIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty ShortPeriodProperty = Register("ShortPeriod", typeof(int), 3);
        public static readonly DependencyProperty LongPeriodProperty = Register("LongPeriod", typeof(int), 10);

        /// <summary>Gets or sets the period of the short exponential average.</summary>
        public int ShortPeriod { get { return (int)this.GetValue(ShortPeriodProperty); } set { this.SetValue(ShortPeriodProperty, value); } }

        /// <summary>Gets or sets the period of the long exponential average.</summary>
        public int LongPeriod { get { return (int)this.GetValue(LongPeriodProperty); } set { this.SetValue(LongPeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double[] line = IndicatorMath.AccumulationDistribution(dataSource.HighColumn, dataSource.LowColumn, dataSource.CloseColumn, dataSource.VolumeColumn);
            double[] shortAverage = IndicatorMath.Ema(line, this.ShortPeriod), longAverage = IndicatorMath.Ema(line, this.LongPeriod);
            for (int i = 0; i < dataSource.Count; i++)
            {
                dataSource.IndicatorColumn[i] = shortAverage[i] - longAverage[i];
            }
        }
    }
}

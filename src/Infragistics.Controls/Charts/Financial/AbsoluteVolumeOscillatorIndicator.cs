using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The absolute volume oscillator: the moving average of the volumes over ShortPeriod less the one over LongPeriod.
    /// </summary>
    internal class AbsoluteVolumeOscillatorIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty ShortPeriodProperty = Register("ShortPeriod", typeof(int), 10);
        public static readonly DependencyProperty LongPeriodProperty = Register("LongPeriod", typeof(int), 30);

        /// <summary>Gets or sets the period of the short moving average.</summary>
        public int ShortPeriod { get { return (int)this.GetValue(ShortPeriodProperty); } set { this.SetValue(ShortPeriodProperty, value); } }

        /// <summary>Gets or sets the period of the long moving average.</summary>
        public int LongPeriod { get { return (int)this.GetValue(LongPeriodProperty); } set { this.SetValue(LongPeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double[] shortAverage = IndicatorMath.Sma(dataSource.VolumeColumn, this.ShortPeriod);
            double[] longAverage = IndicatorMath.Sma(dataSource.VolumeColumn, this.LongPeriod);
            for (int i = 0; i < dataSource.Count; i++)
            {
                dataSource.IndicatorColumn[i] = shortAverage[i] - longAverage[i];
            }
        }
    }
}

using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The force index: (close - previous close) x volume, exponentially averaged over Period when Period is above 1.
    /// </summary>
    internal class ForceIndexIndicator : StrategyBasedIndicator
    {
        public static readonly DependencyProperty PeriodProperty = Register("Period", typeof(int), 0);

        /// <summary>
        /// Creates the indicator with its default display type.
        /// </summary>
        public ForceIndexIndicator()
        {
            this.DisplayType = IndicatorDisplayType.Area;
        }

        /// <summary>Gets or sets the period of the exponential average; 0 or 1 for the raw force.</summary>
        public int Period { get { return (int)this.GetValue(PeriodProperty); } set { this.SetValue(PeriodProperty, value); } }

        /// <inheritdoc />
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            double[] change = IndicatorMath.Change(dataSource.CloseColumn);
            double[] force = new double[dataSource.Count];
            for (int i = 0; i < force.Length; i++)
            {
                force[i] = change[i] * dataSource.VolumeColumn[i];
            }

            dataSource.IndicatorColumn = this.Period > 1 ? IndicatorMath.Ema(force, this.Period) : force;
        }
    }
}

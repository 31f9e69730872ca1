using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An indicator whose values come from a calculation strategy run over whole columns: the
    /// strategy reads the price columns of a data source and writes its IndicatorColumn.
    /// </summary>
    internal abstract class StrategyBasedIndicator : FinancialIndicator
    {
        /// <summary>
        /// Gets the names of the columns the strategy reads; null for all.
        /// </summary>
        internal virtual IList<string> BasedOn
        {
            get { return null; }
        }

        /// <summary>
        /// Runs the calculation strategy over the columns.
        /// </summary>
        internal abstract void CalculateStrategy(FinancialCalculationDataSource dataSource);

        /// <inheritdoc />
        internal override FinancialCalculationDataSource Calculate()
        {
            FinancialCalculationDataSource dataSource = new FinancialCalculationDataSource(this, this.BasedOn);
            this.CalculateStrategy(dataSource);
            return dataSource;
        }
    }
}

using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An indicator the caller calculates: BasedOnColumns asks which price columns it reads and
    /// Indicator asks for its values, written into the output column of the request.
    /// </summary>
    internal class CustomIndicator : StrategyBasedIndicator
    {
        private FinancialEventHandler indicator;
        private FinancialEventHandler basedOnColumns;

        /// <summary>Gets or sets the handler that writes the indicator's values.</summary>
        public FinancialEventHandler Indicator
        {
            get { return this.indicator; }
            set { this.indicator = value; this.Recalculate(); }
        }

        /// <summary>Gets or sets the handler that names the columns the indicator reads (Open, High, Low, Close, Volume).</summary>
        public FinancialEventHandler BasedOnColumns
        {
            get { return this.basedOnColumns; }
            set { this.basedOnColumns = value; this.Recalculate(); }
        }

        /// <summary>
        /// Asks the BasedOnColumns handler for the columns read; all when there is no handler.
        /// </summary>
        internal override IList<string> BasedOn
        {
            get
            {
                if (this.basedOnColumns == null)
                {
                    return null;
                }

                FinancialEventArgs args = new FinancialEventArgs(0, this.ItemCount, null, new List<string>());
                this.basedOnColumns(this, args);
                return args.BasedOn;
            }
        }

        /// <summary>
        /// Asks the Indicator handler to write the values of all the items; they stay unknown without one.
        /// </summary>
        internal override void CalculateStrategy(FinancialCalculationDataSource dataSource)
        {
            if (this.indicator != null && dataSource.Count > 0)
            {
                this.indicator(this, new FinancialEventArgs(0, dataSource.Count, dataSource, dataSource.BasedOn));
            }
        }
    }
}

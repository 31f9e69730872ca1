using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// How a financial indicator draws its values.
    /// </summary>
    internal enum IndicatorDisplayType
    {
        /// <summary>A line through the values.</summary>
        Line,
        /// <summary>An area between the values and zero.</summary>
        Area,
        /// <summary>A column from zero to each value.</summary>
        Column
    }

    /// <summary>
    /// Handles the requests of a custom indicator.
    /// </summary>
    internal delegate void FinancialEventHandler(object sender, FinancialEventArgs args);

    /// <summary>
    /// The request of a custom indicator: the items to calculate, the price columns and the output column.
    /// </summary>
    internal class FinancialEventArgs : EventArgs
    {
        /// <summary>
        /// Makes a request for the items from a position on.
        /// </summary>
        public FinancialEventArgs(int position, int count, FinancialCalculationDataSource dataSource, IList<string> basedOn)
        {
            this.Position = position;
            this.Count = count;
            this.DataSource = dataSource;
            this.BasedOn = basedOn;
        }

        /// <summary>Gets the index of the first item to calculate.</summary>
        public int Position { get; private set; }

        /// <summary>Gets the number of items to calculate.</summary>
        public int Count { get; private set; }

        /// <summary>Gets the columns read and written; null while the columns are being named.</summary>
        public FinancialCalculationDataSource DataSource { get; private set; }

        /// <summary>Gets the names of the columns the indicator reads (Open, High, Low, Close, Volume).</summary>
        public IList<string> BasedOn { get; private set; }
    }
}

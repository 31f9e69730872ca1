using System;
using System.Collections.Generic;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// How a financial indicator draws its values.
    /// </summary>
    public enum IndicatorDisplayType
    {
        /// <summary>A line through the values.</summary>
        Line,
        /// <summary>An area between the values and zero.</summary>
        Area,
        /// <summary>A column from zero to each value.</summary>
        Column
    }

    /// <summary>
    /// Handles the requests of a <see cref="CustomIndicator"/>.
    /// </summary>
    public delegate void FinancialEventHandler(object sender, FinancialEventArgs args);

    /// <summary>
    /// The request of a <see cref="CustomIndicator"/>: the items to calculate, the price columns it reads and the column to write.
    /// </summary>
    public class FinancialEventArgs : EventArgs
    {
        private readonly Infragistics.Controls.Charts.FinancialEventArgs args;

        internal FinancialEventArgs(Infragistics.Controls.Charts.FinancialEventArgs args)
        {
            this.args = args;
        }

        /// <summary>Gets the index of the first item to calculate.</summary>
        public int Position { get { return this.args.Position; } }

        /// <summary>Gets the number of items to calculate.</summary>
        public int Count { get { return this.args.Count; } }

        /// <summary>Gets the names of the columns the indicator reads (Open, High, Low, Close, Volume); a BasedOnColumns handler adds to it.</summary>
        public IList<string> BasedOn { get { return this.args.BasedOn; } }

        /// <summary>Gets the open prices; null when not read.</summary>
        public IList<double> OpenColumn { get { return this.Column(s => s.OpenColumn); } }

        /// <summary>Gets the high prices; null when not read.</summary>
        public IList<double> HighColumn { get { return this.Column(s => s.HighColumn); } }

        /// <summary>Gets the low prices; null when not read.</summary>
        public IList<double> LowColumn { get { return this.Column(s => s.LowColumn); } }

        /// <summary>Gets the close prices; null when not read.</summary>
        public IList<double> CloseColumn { get { return this.Column(s => s.CloseColumn); } }

        /// <summary>Gets the volumes; null when not read.</summary>
        public IList<double> VolumeColumn { get { return this.Column(s => s.VolumeColumn); } }

        /// <summary>Gets the column the Indicator handler writes the values into, one an item.</summary>
        public IList<double> OutputTrend { get { return this.Column(s => s.IndicatorColumn); } }

        private IList<double> Column(Func<Infragistics.Controls.Charts.FinancialCalculationDataSource, IList<double>> column)
        {
            return this.args.DataSource == null ? null : column(this.args.DataSource);
        }
    }
}

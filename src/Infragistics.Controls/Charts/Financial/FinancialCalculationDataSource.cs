using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The columns an indicator calculation reads (prices and volumes) and the columns it writes.
    /// </summary>
    internal class FinancialCalculationDataSource
    {
        /// <summary>
        /// Takes the columns of a series; with a list of column names (Open, High, Low, Close, Volume)
        /// only those are read and the others are null.
        /// </summary>
        public FinancialCalculationDataSource(FinancialSeries series, IList<string> basedOn)
        {
            this.Count = series.ItemCount;
            this.OpenColumn = basedOn == null || basedOn.Contains("Open") ? series.Open : null;
            this.HighColumn = basedOn == null || basedOn.Contains("High") ? series.High : null;
            this.LowColumn = basedOn == null || basedOn.Contains("Low") ? series.Low : null;
            this.CloseColumn = basedOn == null || basedOn.Contains("Close") ? series.Close : null;
            this.VolumeColumn = basedOn == null || basedOn.Contains("Volume") ? series.Volume : null;
            this.IndicatorColumn = IndicatorMath.Unknown(this.Count);
            this.BasedOn = basedOn ?? new List<string> { "Open", "High", "Low", "Close", "Volume" };
        }

        /// <summary>Gets the names of the columns read.</summary>
        public IList<string> BasedOn { get; private set; }

        /// <summary>Gets the number of items.</summary>
        public int Count { get; private set; }

        /// <summary>Gets the open prices.</summary>
        public IList<double> OpenColumn { get; private set; }

        /// <summary>Gets the high prices.</summary>
        public IList<double> HighColumn { get; private set; }

        /// <summary>Gets the low prices.</summary>
        public IList<double> LowColumn { get; private set; }

        /// <summary>Gets the close prices.</summary>
        public IList<double> CloseColumn { get; private set; }

        /// <summary>Gets the volumes.</summary>
        public IList<double> VolumeColumn { get; private set; }

        /// <summary>Gets or sets the values the calculation writes, one an item (NaN where unknown).</summary>
        public IList<double> IndicatorColumn { get; set; }

        /// <summary>Gets or sets a second line the calculation may write (a trigger line); null when none.</summary>
        public IList<double> TriggerColumn { get; set; }
    }
}

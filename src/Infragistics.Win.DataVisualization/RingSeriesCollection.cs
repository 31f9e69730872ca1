using System.Collections.ObjectModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The series of an <see cref="UltraDoughnutChart"/>: each one joins the chart and its engine.
    /// </summary>
    public class RingSeriesCollection : Collection<RingSeriesBase>
    {
        private readonly UltraDoughnutChart chart;

        internal RingSeriesCollection(UltraDoughnutChart chart)
        {
            this.chart = chart;
        }

        /// <summary>Adds a series to the chart.</summary>
        protected override void InsertItem(int index, RingSeriesBase item)
        {
            base.InsertItem(index, item);
            item.Chart = this.chart;
            this.chart.Implementation.Series.Insert(index, item.Implementation);
        }

        /// <summary>Takes a series out of the chart.</summary>
        protected override void RemoveItem(int index)
        {
            RingSeriesBase item = this[index];
            base.RemoveItem(index);
            this.chart.Implementation.Series.RemoveAt(index);
            item.Chart = null;
        }

        /// <summary>Replaces a series.</summary>
        protected override void SetItem(int index, RingSeriesBase item)
        {
            RingSeriesBase old = this[index];
            base.SetItem(index, item);
            old.Chart = null;
            item.Chart = this.chart;
            this.chart.Implementation.Series[index] = item.Implementation;
        }

        /// <summary>Takes all series out of the chart.</summary>
        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveAt(this.Count - 1);
            }
        }
    }
}

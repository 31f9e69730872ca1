using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the legends: knows the series that show in it.
    /// </summary>
    internal abstract class LegendBase : ChartObject
    {
        private readonly List<Series> series = new List<Series>();

        /// <summary>Gets the series that show in the legend, in the order they joined.</summary>
        internal IList<Series> Series
        {
            get { return this.series; }
        }

        /// <summary>Adds a series to the legend.</summary>
        internal void AddSeries(Series item)
        {
            if (!this.series.Contains(item))
            {
                this.series.Add(item);
                this.OnSeriesChanged();
            }
        }

        /// <summary>Removes a series from the legend.</summary>
        internal void RemoveSeries(Series item)
        {
            if (this.series.Remove(item))
            {
                this.OnSeriesChanged();
            }
        }

        /// <summary>
        /// Reacts to series joining or leaving the legend.
        /// </summary>
        internal virtual void OnSeriesChanged()
        {
        }
    }
}

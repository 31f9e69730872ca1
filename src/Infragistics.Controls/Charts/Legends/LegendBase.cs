using System.Collections.Generic;
using Infragistics.Portable.Charts.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the legends: knows the series that show in it.
    /// </summary>
    internal abstract class LegendBase : ChartObject
    {
        private readonly List<Series> series = new List<Series>();

        /// <summary>Occurs when the mouse enters a legend item.</summary>
        public event DataChartLegendMouseEventHandler LegendItemMouseEnter;

        /// <summary>Occurs when the mouse leaves a legend item.</summary>
        public event DataChartLegendMouseEventHandler LegendItemMouseLeave;

        /// <summary>Occurs when the mouse moves over a legend item.</summary>
        public event DataChartLegendMouseEventHandler LegendItemMouseMove;

        /// <summary>Occurs when the left button is pressed over a legend item.</summary>
        public event DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonDown;

        /// <summary>Occurs when the left button is released over a legend item.</summary>
        public event DataChartLegendMouseButtonEventHandler LegendItemMouseLeftButtonUp;

        /// <summary>Raises LegendItemMouseEnter.</summary>
        internal void RaiseLegendItemMouseEnter(ChartLegendMouseEventArgs args)
        {
            if (this.LegendItemMouseEnter != null)
            {
                this.LegendItemMouseEnter(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseLeave.</summary>
        internal void RaiseLegendItemMouseLeave(ChartLegendMouseEventArgs args)
        {
            if (this.LegendItemMouseLeave != null)
            {
                this.LegendItemMouseLeave(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseMove.</summary>
        internal void RaiseLegendItemMouseMove(ChartLegendMouseEventArgs args)
        {
            if (this.LegendItemMouseMove != null)
            {
                this.LegendItemMouseMove(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseLeftButtonDown.</summary>
        internal void RaiseLegendItemMouseLeftButtonDown(DataChartLegendMouseButtonEventArgs args)
        {
            if (this.LegendItemMouseLeftButtonDown != null)
            {
                this.LegendItemMouseLeftButtonDown(this, args);
            }
        }

        /// <summary>Raises LegendItemMouseLeftButtonUp.</summary>
        internal void RaiseLegendItemMouseLeftButtonUp(DataChartLegendMouseButtonEventArgs args)
        {
            if (this.LegendItemMouseLeftButtonUp != null)
            {
                this.LegendItemMouseLeftButtonUp(this, args);
            }
        }

        /// <summary>
        /// Exports the items the legend shows.
        /// </summary>
        public abstract LegendVisualData ExportVisualData();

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

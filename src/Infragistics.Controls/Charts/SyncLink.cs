using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Joins the charts of one sync channel: a change of one chart's window moves the others'.
    /// </summary>
    internal class SyncLink
    {
        private readonly List<SeriesViewer> charts = new List<SeriesViewer>();
        private bool synchronizing;

        /// <summary>Gets or sets the name of the channel.</summary>
        public string SyncChannel { get; set; }

        /// <summary>Gets the charts on the link.</summary>
        public IList<SeriesViewer> Charts
        {
            get { return this.charts; }
        }

        internal int References { get; set; }

        internal void AddChart(SeriesViewer chart)
        {
            if (!this.charts.Contains(chart))
            {
                this.charts.Add(chart);
            }
        }

        internal void RemoveChart(SeriesViewer chart)
        {
            this.charts.Remove(chart);
        }

        /// <summary>
        /// Moves the window of the other charts after the window of one changed.
        /// </summary>
        internal void OnWindowRectChanged(SeriesViewer source, Rect window)
        {
            if (this.synchronizing)
            {
                return;
            }

            this.synchronizing = true;
            try
            {
                foreach (SeriesViewer chart in this.charts.ToArray())
                {
                    if (chart == source)
                    {
                        continue;
                    }

                    Rect current = chart.WindowRect;
                    bool horizontal = chart.SyncSettings.SynchronizeHorizontally;
                    bool vertical = chart.SyncSettings.SynchronizeVertically;
                    chart.WindowRect = new Rect(
                        horizontal ? window.Left : current.Left,
                        vertical ? window.Top : current.Top,
                        horizontal ? window.Width : current.Width,
                        vertical ? window.Height : current.Height);
                }
            }
            finally
            {
                this.synchronizing = false;
            }
        }
    }
}

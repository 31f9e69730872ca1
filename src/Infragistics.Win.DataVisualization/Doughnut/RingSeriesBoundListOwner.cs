/*
 * Connects a RingSeriesBase to IBoundListOwner and reaches the doughnut chart through the series'
 * Chart property. Its readiness rule differs from the axis and series owners: it is ready when
 * there is no chart, and not ready only while a present chart is initializing. Populating assigns
 * the bound DataList to the series implementation's ItemsSource.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    internal class RingSeriesBoundListOwner : IBoundListOwner
    {
        private RingSeriesBase series;
        /// <summary>
        /// Read again on each access, so it follows whatever chart the series holds at that moment.
        /// </summary>
        private UltraDoughnutChart chart { get { return series.Chart; } }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="series">the <see cref="RingSeriesBase"/> that this object manages the changes to its DataSource.</param>
        public RingSeriesBoundListOwner(RingSeriesBase series)
        {
            this.series = series;
        }
        #region IBoundListOwner Members

        Control IBoundListOwner.Control
        {
            get { return chart; }
        }
        bool IBoundListOwner.IsDesignMode
        {
            get { return chart != null && chart.IsDesignMode; }
        }
        bool IBoundListOwner.IsReady
        {
            get
            {
                // For example, no chart gives true, and a chart that is still initializing gives
                // false.
                return chart == null || !chart.IsInitializing;
            }
        }

        void IBoundListOwner.ListChanged(object sender, ListChangedEventArgs e)
        {
            var items = series.BoundListManager.DataList;
        }
       

        void IBoundListOwner.PopulateBoundItems()
        {
            series.Implementation.ItemsSource = series.BoundListManager.DataList;
        }

        #endregion // IBoundListOwner Members
    }
}

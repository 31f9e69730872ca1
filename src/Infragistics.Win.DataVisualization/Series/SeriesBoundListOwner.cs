/*
 * Adapts a Series to IBoundListOwner, so a bound-list manager can reach its chart control,
 * readiness and design mode. When the list changes, the chart's implementation is told to clear
 * items for the series' data list. Populating assigns that list to the series implementation's
 * ItemsSource. The series counts as ready only when its SeriesViewer exists and is not
 * initializing.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    internal class SeriesBoundListOwner : IBoundListOwner
    {
        /// <summary>
        /// Set once in the constructor; every member goes through its BoundListManager or
        /// SeriesViewer.
        /// </summary>
        private Series series;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="series">the <see cref="Series"/> that this object manages the changes to its DataSource.</param>
        public SeriesBoundListOwner(Series series)
        {
            this.series = series;
        }
        internal bool IsReady
        {
            get
            {
                // The series is ready once it has a chart that is not initializing.
                return null != series.SeriesViewer &&
                    !series.SeriesViewer.IsInitializing;

            }
        }

        #region IBoundListOwner Members

        Control IBoundListOwner.Control
        {
            get { return series.SeriesViewer; }
        }
        bool IBoundListOwner.IsReady
        {
            get
            {
                return this.IsReady;
            }
        }
        bool IBoundListOwner.IsDesignMode
        {
            // The null check makes a series with no chart report false instead of throwing.
            get { return null != series.SeriesViewer && series.SeriesViewer.IsDesignMode; }
        }

        void IBoundListOwner.ListChanged(object sender, ListChangedEventArgs e)
        {
            var items = series.BoundListManager.DataList;
            var count = items.Count;
            // Expects the series to be attached, because SeriesViewer is used here without a null
            // check.
            series.SeriesViewer.Implementation.NotifyClearItems(items);
        }
       

        void IBoundListOwner.PopulateBoundItems()
        {
            // The series implementation receives the manager's DataList object itself.
            series.Implementation.ItemsSource = series.BoundListManager.DataList;
        }

        #endregion // IBoundListOwner Members
    }
}

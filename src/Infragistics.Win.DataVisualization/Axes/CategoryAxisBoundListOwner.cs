/*
 * Adapts a CategoryAxisBase to IBoundListOwner, so a bound-list manager can ask for the hosting
 * chart control, whether it is ready and whether it is in design mode. When the list changes, the
 * chart's implementation is told to clear items for the axis's current data list. Populating
 * assigns that same list to the axis implementation as its ItemsSource. The axis counts as ready
 * only when it has a SeriesViewer that is not initializing.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    internal class CategoryAxisBoundListOwner : IBoundListOwner
    {
        /// <summary>
        /// Set once in the constructor; every member reads the axis's BoundListManager or
        /// SeriesViewer through it.
        /// </summary>
        private CategoryAxisBase categoryAxis;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="categoryAxisBase">the <see cref="CategoryAxisBase"/> that this object manages the changes to its DataSource.</param>
        public CategoryAxisBoundListOwner(CategoryAxisBase categoryAxisBase)
        {
            categoryAxis = categoryAxisBase;
        }
        internal bool IsReady
        {
            get
            {
                // The axis is ready once it has a chart that is not initializing.
                return null != categoryAxis.SeriesViewer &&
                    !categoryAxis.SeriesViewer.IsInitializing;

            }
        }

        #region IBoundListOwner Members

        Control IBoundListOwner.Control
        {
            // Null while the axis is not attached to a chart.
            get { return categoryAxis.SeriesViewer; }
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
            // The null check makes a detached axis report false instead of throwing.
            get { return null != categoryAxis.SeriesViewer && categoryAxis.SeriesViewer.IsDesignMode; }
        }

        void IBoundListOwner.ListChanged(object sender, ListChangedEventArgs e)
        {
            var items = categoryAxis.BoundListManager.DataList;
            var count = items.Count;
            // Dereferences SeriesViewer without a null check, so this expects the axis to be
            // attached to a chart.
            categoryAxis.SeriesViewer.Implementation.NotifyClearItems(items);
        }
       

        void IBoundListOwner.PopulateBoundItems()
        {
            // Passes the manager's current DataList object straight through to the axis
            // implementation.
            categoryAxis.Implementation.ItemsSource = categoryAxis.BoundListManager.DataList;
        }

        #endregion // IBoundListOwner Members
    }
}

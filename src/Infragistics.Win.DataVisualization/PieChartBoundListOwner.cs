/*
 * Connects a pie chart to a bound-list manager: it exposes the chart as the control, reports
 * design mode and readiness, and feeds the manager's data list into the chart's implementation.
 * Populating assigns that list as the items source, while later list changes only notify the
 * implementation to clear items for the same list.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.DataVisualization.Design;
using Infragistics;
using Infragistics.Controls.Charts;


namespace Infragistics.Win.DataVisualization
{
    internal class PieChartBoundListOwner : IBoundListOwner
    {
        PieChartBase pieChart;

        public PieChartBoundListOwner(PieChartBase pieChart)
        {			
            this.pieChart = pieChart;
        }

        Control IBoundListOwner.Control
        {
            get
            {
                return pieChart;
            }
        }

        bool IBoundListOwner.IsDesignMode
        {
            get
            {
                return pieChart.IsDesignMode;
            }
        }

        bool IBoundListOwner.IsReady
        {
            get
            {
                // Readiness is simply the inverse of the chart's initializing flag.
                return !pieChart.IsInitializing;
            }
        }

        void IBoundListOwner.ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            IList dataList = pieChart.BoundListManager.DataList;
            // Every list change, of any kind, is passed on as a clear of all items rather than a
            // per-item update.
            pieChart.Implementation.NotifyClearItems(dataList);
        }

        void IBoundListOwner.PopulateBoundItems()
        {
            pieChart.Implementation.ItemsSource = pieChart.BoundListManager.DataList;
        }
    }
}

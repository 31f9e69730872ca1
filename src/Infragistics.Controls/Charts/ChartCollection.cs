using System;
using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// An observable collection of a chart that tells its listeners before it is cleared.
    /// </summary>
    internal class ChartCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Occurs before the collection is cleared.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting;

        /// <summary>
        /// Raises CollectionResetting, then clears.
        /// </summary>
        protected override void ClearItems()
        {
            if (this.CollectionResetting != null)
            {
                this.CollectionResetting(this, EventArgs.Empty);
            }

            base.ClearItems();
        }
    }

    /// <summary>
    /// The series of a chart.
    /// </summary>
    internal class SeriesCollection : ChartCollection<Series>
    {
    }

    /// <summary>
    /// The axes of a data chart.
    /// </summary>
    internal class AxisCollection : ChartCollection<Axis>
    {
    }
}

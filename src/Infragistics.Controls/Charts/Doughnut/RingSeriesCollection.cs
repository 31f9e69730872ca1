using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The series of a doughnut chart; clearing removes them one by one so that each leaves the chart.
    /// </summary>
    internal class RingSeriesCollection : ObservableCollection<RingSeriesBase>
    {
        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveAt(this.Count - 1);
            }
        }
    }
}

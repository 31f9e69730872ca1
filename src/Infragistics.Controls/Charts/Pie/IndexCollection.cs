using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Indices of the items of a chart, such as its selected or exploded slices.
    /// </summary>
    internal class IndexCollection : ObservableCollection<int>
    {
    }
}

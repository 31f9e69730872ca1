using System.Collections.ObjectModel;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics
{
    /// <summary>
    /// A palette of brushes used in turn by a chart's series, slices or markers; reports its changes through CollectionChanged.
    /// </summary>
    public class BrushCollection : ObservableCollection<Brush>
    {
    }
}

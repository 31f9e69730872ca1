using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Handles the PropertyChanged event of the chart API's objects (series, axes, legends, styles).
    /// </summary>
    public delegate void PropertyChangedEventHandler(object sender, PropertyChangedEventArgs e);
}

namespace Infragistics.Win.DataVisualization.Design
{
    /// <summary>
    /// Converts a System.Drawing colour to and from text, as System.Drawing's converter does, for the colour properties of the chart API.
    /// </summary>
    public class ColorConverter : System.Drawing.ColorConverter
    {
    }
}

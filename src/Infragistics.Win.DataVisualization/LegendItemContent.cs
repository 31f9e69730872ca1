using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The content of one legend item: a control its legend template draws the badge and text on.
    /// </summary>
    internal class LegendItemContent : Infragistics.CustomContent
    {
        /// <summary>
        /// Creates the content with its control.
        /// </summary>
        public LegendItemContent()
        {
            this.NativeContent = new Panel { Height = 20, Width = 100 };
        }
    }
}

using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Handles a tooltip about to be shown.
    /// </summary>
    public delegate void TooltipShowingEventHandler(object sender, TooltipShowingEventArgs e);

    /// <summary>
    /// A tooltip about to be shown: the data it shows and the control showing it, which may be restyled; set Cancel to keep it hidden.
    /// </summary>
    public class TooltipShowingEventArgs : CancelEventArgs
    {
        /// <summary>
        /// Creates the arguments for the data shown and the control showing it.
        /// </summary>
        public TooltipShowingEventArgs(object dataContext, Control content)
        {
            this.DataContext = dataContext;
            this.Content = content;
        }

        /// <summary>
        /// Gets the data the tooltip shows (the context of its first content).
        /// </summary>
        public object DataContext { get; private set; }

        /// <summary>
        /// Gets the control that shows the tooltip's contents.
        /// </summary>
        public Control Content { get; private set; }
    }
}

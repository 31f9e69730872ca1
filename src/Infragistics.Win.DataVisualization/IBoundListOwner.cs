using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// An object whose data a <see cref="BoundListManager"/> binds: a series, a category axis, a ring series, a pie chart.
    /// </summary>
    internal interface IBoundListOwner
    {
        /// <summary>
        /// The control whose BindingContext resolves the data source, or null.
        /// </summary>
        Control Control { get; }

        /// <summary>
        /// Whether the owner can take its items now (it has a chart that is not initializing).
        /// </summary>
        bool IsReady { get; }

        /// <summary>
        /// Whether the owner is being edited in a designer.
        /// </summary>
        bool IsDesignMode { get; }

        /// <summary>
        /// Called when the bound list reports a change.
        /// </summary>
        void ListChanged(object sender, ListChangedEventArgs e);

        /// <summary>
        /// Called to take the items of <see cref="BoundListManager.DataList"/>.
        /// </summary>
        void PopulateBoundItems();
    }
}

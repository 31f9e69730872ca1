using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// What a legend item or a tooltip shows of a series: the series, the item and its label and brushes.
    /// </summary>
    internal class DataContext
    {
        /// <summary>Gets or sets the series (or pie chart, or ring series).</summary>
        public Control Series { get; set; }

        /// <summary>Gets or sets the data item.</summary>
        public object Item { get; set; }

        /// <summary>Gets or sets the label of the item.</summary>
        public object ItemLabel { get; set; }

        /// <summary>Gets or sets the fill of the item.</summary>
        public Brush ItemBrush { get; set; }

        /// <summary>Gets or sets the outline of the item.</summary>
        public Brush Outline { get; set; }

        /// <summary>Gets or sets the thickness of the item's outline.</summary>
        public double Thickness { get; set; }
    }
}

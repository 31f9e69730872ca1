using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The label of a slice with its leader line.
    /// </summary>
    internal class PieLabel : UIElement
    {
        /// <summary>
        /// Creates a label.
        /// </summary>
        public PieLabel()
        {
            this.Label = new TextBlock();
            this.Bounds = Rect.Empty;
        }

        /// <summary>Gets or sets the text that is drawn.</summary>
        public TextBlock Label { get; set; }

        /// <summary>Gets or sets the slice the label belongs to.</summary>
        public Slice Slice { get; set; }

        /// <summary>Gets or sets the bounds of the text in container pixels.</summary>
        public Rect Bounds { get; set; }

        /// <summary>Gets or sets the straight leader line.</summary>
        public Line LeaderLine { get; set; }

        /// <summary>Gets or sets the curved leader line.</summary>
        public Path LeaderLinePath { get; set; }
    }
}

using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A brush scale over a palette whose brushes are selected or blended, as BrushSelectionMode says.
    /// </summary>
    internal class CustomPaletteBrushScale : BrushScale
    {
        public static readonly DependencyProperty BrushSelectionModeProperty = DependencyProperty.Register("BrushSelectionMode", typeof(BrushSelectionMode), typeof(CustomPaletteBrushScale), new PropertyMetadata(BrushSelectionMode.Select));

        /// <summary>Gets or sets whether brushes are selected from the palette or blended between its brushes.</summary>
        public BrushSelectionMode BrushSelectionMode { get { return (BrushSelectionMode)this.GetValue(BrushSelectionModeProperty); } set { this.SetValue(BrushSelectionModeProperty, value); } }

        /// <inheritdoc />
        internal override bool Interpolates
        {
            get { return this.BrushSelectionMode == BrushSelectionMode.Interpolate; }
        }

        /// <summary>
        /// Gets the brush of the item at an index among a total, spread evenly along the palette.
        /// </summary>
        public Brush GetBrush(int index, int total)
        {
            return this.GetBrushAt(total > 1 ? (double)index / (total - 1) : 0);
        }
    }
}

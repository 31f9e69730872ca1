using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI.Controls
{
    /// <summary>
    /// A text drawn at its canvas position.
    /// </summary>
    public class TextBlock : UIElement
    {
        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the text brush.
        /// </summary>
        public Brush Fill { get; set; }
    }
}

using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// The text and look of a drawn label.
    /// </summary>
    public class LabelAppearanceData
    {
        /// <summary>
        /// Makes the appearance of a text drawn with a brush and a font.
        /// </summary>
        internal static LabelAppearanceData Create(string text, Brush brush, FontInfo font)
        {
            return new LabelAppearanceData
            {
                Text = text,
                TextColor = brush.Color,
                FontFamily = font.FontFamily,
                FontSize = font.FontSize,
                FontStyle = font.FontStyle,
                FontWeight = font.FontWeight
            };
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the text colour.
        /// </summary>
        public Color TextColor { get; set; }

        /// <summary>
        /// Gets or sets the font family.
        /// </summary>
        public string FontFamily { get; set; }

        /// <summary>
        /// Gets or sets the font size in pixels.
        /// </summary>
        public double FontSize { get; set; }

        /// <summary>
        /// Gets or sets the font style.
        /// </summary>
        public string FontStyle { get; set; }

        /// <summary>
        /// Gets or sets the font weight.
        /// </summary>
        public string FontWeight { get; set; }

        /// <summary>
        /// Serializes the appearance to a javascript presentation.
        /// </summary>
        public string Serialize()
        {
            return "{ text: " + VisualDataSerializer.Serialize(this.Text) +
                ", textColor: " + VisualDataSerializer.Serialize(this.TextColor) +
                ", fontFamily: " + VisualDataSerializer.Serialize(this.FontFamily) +
                ", fontSize: " + VisualDataSerializer.Serialize(this.FontSize) +
                ", fontStyle: " + VisualDataSerializer.Serialize(this.FontStyle) +
                ", fontWeight: " + VisualDataSerializer.Serialize(this.FontWeight) + " }";
        }
    }
}

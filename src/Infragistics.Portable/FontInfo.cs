namespace Infragistics.Portable
{
    /// <summary>
    /// Describes a font: family, size in pixels, style and weight.
    /// </summary>
    public class FontInfo
    {
        /// <summary>
        /// Creates a font description with a normal style and weight.
        /// </summary>
        public FontInfo()
        {
            this.FontStyle = "normal";
            this.FontWeight = "normal";
        }

        /// <summary>
        /// Gets or sets the font family name.
        /// </summary>
        public string FontFamily { get; set; }

        /// <summary>
        /// Gets or sets the font size in pixels.
        /// </summary>
        public double FontSize { get; set; }

        /// <summary>
        /// Gets or sets the style: "normal", "italic" or "oblique".
        /// </summary>
        public string FontStyle { get; set; }

        /// <summary>
        /// Gets or sets the weight: "normal", "bold", "bolder", "lighter" or a number from 100 to 900.
        /// </summary>
        public string FontWeight { get; set; }
    }
}

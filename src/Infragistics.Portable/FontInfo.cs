using System;
using System.Globalization;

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

        /// <summary>
        /// Reads a CSS font shorthand such as "italic bold 14px Verdana"; the parts left out (or a null text) give 12px Verdana, normal.
        /// </summary>
        public static FontInfo Parse(string font)
        {
            FontInfo info = new FontInfo() { FontFamily = FontUtil.DefaultFontFamily, FontSize = FontUtil.DefaultFontSize };
            string[] words = (font ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < words.Length; i++)
            {
                string word = words[i].ToLowerInvariant();
                double size;
                int weight;
                if (word == "italic" || word == "oblique")
                {
                    info.FontStyle = word;
                }
                else if (word == "bold" || word == "bolder" || word == "lighter" || int.TryParse(word, NumberStyles.None, CultureInfo.InvariantCulture, out weight))
                {
                    info.FontWeight = word;
                }
                else if (word != "normal" && word != "small-caps")
                {
                    int start = i;
                    if (TryParseSize(word, out size))
                    {
                        info.FontSize = size;
                        start++;
                    }

                    string family = string.Join(" ", words, start, words.Length - start).Split(',')[0].Trim(' ', '\'', '"');
                    info.FontFamily = family.Length > 0 ? family : info.FontFamily;
                    break;
                }
            }

            return info;
        }

        /// <summary>
        /// Writes the font as a CSS font shorthand, such as "italic bold 14px Verdana".
        /// </summary>
        public string ToCss()
        {
            string style = string.IsNullOrEmpty(this.FontStyle) || this.FontStyle == "normal" ? string.Empty : this.FontStyle + " ";
            string weight = string.IsNullOrEmpty(this.FontWeight) || this.FontWeight == "normal" ? string.Empty : this.FontWeight + " ";
            return style + weight + this.FontSize.ToString(CultureInfo.InvariantCulture) + "px " +
                (string.IsNullOrEmpty(this.FontFamily) ? FontUtil.DefaultFontFamily : this.FontFamily);
        }

        private static bool TryParseSize(string word, out double size)
        {
            string text = word.Split('/')[0];
            string unit = text.EndsWith("px", StringComparison.Ordinal) || text.EndsWith("pt", StringComparison.Ordinal) || text.EndsWith("em", StringComparison.Ordinal)
                ? text.Substring(text.Length - 2) : string.Empty;
            if (!double.TryParse(text.Substring(0, text.Length - unit.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out size) || (unit.Length == 0 && size != 0))
            {
                return false;
            }

            size *= unit == "pt" ? 96.0 / 72.0 : unit == "em" ? FontUtil.DefaultFontSize : 1;
            return true;
        }
    }
}

using System.Drawing;
using Infragistics.Portable;

namespace Infragistics
{
    /// <summary>
    /// Converts between the engine's values (CSS font strings, colours) and the WinForms API's.
    /// </summary>
    public static class APIConverters
    {
        /// <summary>
        /// Returns the size in pixels of a CSS font string (12 when it has none).
        /// </summary>
        public static double GetFontSize(string textStyle)
        {
            return FontInfo.Parse(textStyle).FontSize;
        }

        /// <summary>
        /// Returns the CSS font string with its size replaced.
        /// </summary>
        public static string SetFontSize(string textStyle, double fontSize)
        {
            FontInfo font = FontInfo.Parse(textStyle);
            font.FontSize = fontSize;
            return font.ToCss();
        }

        /// <summary>
        /// Returns the family of a CSS font string ("Verdana" when it has none).
        /// </summary>
        public static string GetFontFamily(string textStyle)
        {
            return FontInfo.Parse(textStyle).FontFamily;
        }

        /// <summary>
        /// Returns the CSS font string with its family replaced (null or empty gives "Verdana").
        /// </summary>
        public static string SetFontFamily(string textStyle, string fontFamily)
        {
            FontInfo font = FontInfo.Parse(textStyle);
            font.FontFamily = string.IsNullOrEmpty(fontFamily) ? FontUtil.DefaultFontFamily : fontFamily;
            return font.ToCss();
        }

        /// <summary>
        /// Returns the bold and italic flags of a CSS font string (Regular when it has none).
        /// </summary>
        public static FontStyle GetFontStyle(string textStyle)
        {
            FontInfo font = FontInfo.Parse(textStyle);
            int weight;
            bool bold = font.FontWeight == "bold" || font.FontWeight == "bolder" || (int.TryParse(font.FontWeight, out weight) && weight >= 600);
            bool italic = font.FontStyle == "italic" || font.FontStyle == "oblique";
            return (bold ? FontStyle.Bold : FontStyle.Regular) | (italic ? FontStyle.Italic : FontStyle.Regular);
        }

        /// <summary>
        /// Returns the CSS font string with its weight and style set from the Bold and Italic flags (CSS fonts hold no underline or strikeout).
        /// </summary>
        public static string SetFontStyle(string textStyle, FontStyle fontStyle)
        {
            FontInfo font = FontInfo.Parse(textStyle);
            font.FontWeight = (fontStyle & FontStyle.Bold) != 0 ? "bold" : "normal";
            font.FontStyle = (fontStyle & FontStyle.Italic) != 0 ? "italic" : "normal";
            return font.ToCss();
        }

        /// <summary>
        /// Converts an engine colour to a System.Drawing colour.
        /// </summary>
        public static Color ConvertColor(Infragistics.Portable.Graphics.Media.Color color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}

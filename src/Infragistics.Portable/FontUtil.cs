using System.ComponentModel;

namespace Infragistics.Portable
{
    /// <summary>
    /// Font helpers: the font a container offers and font metrics.
    /// </summary>
    public static class FontUtil
    {
        /// <summary>
        /// The family used when no font is given.
        /// </summary>
        internal const string DefaultFontFamily = "Verdana";

        /// <summary>
        /// The size in pixels used when no font is given.
        /// </summary>
        internal const double DefaultFontSize = 12;

        /// <summary>
        /// Returns the font the container offers through a Font property (a FontInfo or a System.Drawing.Font),
        /// or the default font.
        /// </summary>
        public static FontInfo GetFont(object container)
        {
            if (container != null)
            {
                PropertyDescriptor property = TypeDescriptor.GetProperties(container)["Font"];
                object font = property != null ? property.GetValue(container) : null;

                FontInfo info = font as FontInfo;
                if (info != null)
                {
                    return info;
                }

                System.Drawing.Font gdiFont = font as System.Drawing.Font;
                if (gdiFont != null)
                {
                    return FromFont(gdiFont);
                }
            }

            return new FontInfo() { FontFamily = DefaultFontFamily, FontSize = DefaultFontSize };
        }

        /// <summary>
        /// Returns the line height in pixels of the font (of the default font when null).
        /// </summary>
        public static double GetCurrentFontHeight(FontInfo font)
        {
            using (System.Drawing.Font gdiFont = ToFont(font ?? GetFont(null)))
            {
                return gdiFont.GetHeight(96f);
            }
        }

        /// <summary>
        /// Creates the System.Drawing font (sized in pixels) that the description names.
        /// </summary>
        internal static System.Drawing.Font ToFont(FontInfo font)
        {
            System.Drawing.FontStyle style = System.Drawing.FontStyle.Regular;
            string weight = (font.FontWeight ?? string.Empty).Trim().ToLowerInvariant();
            int numericWeight;
            if (weight == "bold" || weight == "bolder" || (int.TryParse(weight, out numericWeight) && numericWeight >= 600))
            {
                style |= System.Drawing.FontStyle.Bold;
            }

            string fontStyle = (font.FontStyle ?? string.Empty).Trim().ToLowerInvariant();
            if (fontStyle == "italic" || fontStyle == "oblique")
            {
                style |= System.Drawing.FontStyle.Italic;
            }

            double size = font.FontSize > 0 && !double.IsInfinity(font.FontSize) ? font.FontSize : DefaultFontSize;
            string family = string.IsNullOrEmpty(font.FontFamily) ? DefaultFontFamily : font.FontFamily;
            return new System.Drawing.Font(family, (float)size, style, System.Drawing.GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Describes a System.Drawing font, with its size converted to pixels.
        /// </summary>
        internal static FontInfo FromFont(System.Drawing.Font font)
        {
            double size = font.Unit == System.Drawing.GraphicsUnit.Pixel ? font.Size : font.SizeInPoints * 96.0 / 72.0;
            return new FontInfo()
            {
                FontFamily = font.FontFamily.Name,
                FontSize = size,
                FontStyle = font.Italic ? "italic" : "normal",
                FontWeight = font.Bold ? "bold" : "normal"
            };
        }
    }
}

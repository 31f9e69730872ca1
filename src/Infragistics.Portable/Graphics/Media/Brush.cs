using System;
using System.Globalization;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A solid brush. Its <see cref="Fill"/> colour string and its <see cref="Color"/> are kept in step.
    /// </summary>
    public class Brush
    {
        private string fill;
        private Color color;

        /// <summary>
        /// Gets or sets the colour as a string: "#RRGGBB", "#AARRGGBB" or a colour name such as "black".
        /// Null means no colour was given.
        /// </summary>
        public string Fill
        {
            get
            {
                return this.fill;
            }
            set
            {
                this.color = value == null ? default(Color) : Parse(value);
                this.fill = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour; setting it sets <see cref="Fill"/> to "#AARRGGBB".
        /// </summary>
        public Color Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
                this.fill = value.ToString();
            }
        }

        /// <summary>
        /// Parses "#RRGGBB", "#AARRGGBB" or a colour name.
        /// </summary>
        internal static Color Parse(string text)
        {
            string s = text.Trim();
            uint argb;
            if (s.StartsWith("#", StringComparison.Ordinal) && (s.Length == 7 || s.Length == 9) &&
                uint.TryParse(s.Substring(1), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out argb))
            {
                if (s.Length == 7)
                {
                    argb |= 0xFF000000;
                }

                return Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb);
            }

            System.Drawing.Color named = System.Drawing.Color.FromName(s);
            if (!named.IsKnownColor || named.IsSystemColor)
            {
                throw new FormatException("'" + text + "' is not a colour.");
            }

            return Color.FromArgb(named.A, named.R, named.G, named.B);
        }
    }
}

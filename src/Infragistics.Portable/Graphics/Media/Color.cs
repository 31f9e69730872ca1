namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// An ARGB colour.
    /// </summary>
    public struct Color
    {
        /// <summary>
        /// Gets or sets the alpha channel (0 transparent, 255 opaque).
        /// </summary>
        public byte A { get; set; }

        /// <summary>
        /// Gets or sets the red channel.
        /// </summary>
        public byte R { get; set; }

        /// <summary>
        /// Gets or sets the green channel.
        /// </summary>
        public byte G { get; set; }

        /// <summary>
        /// Gets or sets the blue channel.
        /// </summary>
        public byte B { get; set; }

        /// <summary>
        /// Creates a colour from its channels.
        /// </summary>
        public static Color FromArgb(byte a, byte r, byte g, byte b)
        {
            return new Color() { A = a, R = r, G = g, B = b };
        }

        /// <summary>
        /// Returns the colour as "#AARRGGBB".
        /// </summary>
        public override string ToString()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", this.A, this.R, this.G, this.B);
        }

        /// <summary>
        /// Returns whether the object is the same colour.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Color && this == (Color)obj;
        }

        /// <summary>
        /// Returns a hash code of the channels.
        /// </summary>
        public override int GetHashCode()
        {
            return (this.A << 24) | (this.R << 16) | (this.G << 8) | this.B;
        }

        /// <summary>
        /// Compares two colours.
        /// </summary>
        public static bool operator ==(Color a, Color b)
        {
            return a.A == b.A && a.R == b.R && a.G == b.G && a.B == b.B;
        }

        /// <summary>
        /// Compares two colours.
        /// </summary>
        public static bool operator !=(Color a, Color b)
        {
            return !(a == b);
        }
    }
}

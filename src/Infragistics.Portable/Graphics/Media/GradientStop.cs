namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A colour at a position (0 to 1) along a gradient.
    /// </summary>
    public class GradientStop
    {
        /// <summary>
        /// Gets or sets the colour.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Gets or sets the position along the gradient, from 0 to 1.
        /// </summary>
        public double Offset { get; set; }
    }
}

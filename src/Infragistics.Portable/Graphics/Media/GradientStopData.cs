namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A brush at a position (0 to 1) along a gradient.
    /// </summary>
    public class GradientStopData
    {
        /// <summary>
        /// Gets or sets the brush whose colour the stop has.
        /// </summary>
        public Brush Brush { get; set; }

        /// <summary>
        /// Gets or sets the position along the gradient, from 0 to 1.
        /// </summary>
        public double Offset { get; set; }
    }
}

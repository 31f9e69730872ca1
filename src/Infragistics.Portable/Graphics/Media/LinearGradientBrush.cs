namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A brush that blends its gradient stops along the line from <see cref="StartPoint"/> to <see cref="EndPoint"/>,
    /// given relative to the bounds of the filled shape (0 to 1).
    /// </summary>
    public class LinearGradientBrush : Brush
    {
        /// <summary>
        /// Creates a horizontal gradient brush with no stops.
        /// </summary>
        public LinearGradientBrush()
        {
            this.GradientStops = new GradientStop[0];
            this.StartPoint = new Point(0, 0);
            this.EndPoint = new Point(1, 0);
        }

        /// <summary>
        /// Gets or sets the gradient stops.
        /// </summary>
        public GradientStop[] GradientStops { get; set; }

        /// <summary>
        /// Gets or sets the relative start of the gradient line.
        /// </summary>
        public Point StartPoint { get; set; }

        /// <summary>
        /// Gets or sets the relative end of the gradient line.
        /// </summary>
        public Point EndPoint { get; set; }
    }
}

namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// A straight line from (X1, Y1) to (X2, Y2).
    /// </summary>
    public class Line : Shape
    {
        /// <summary>
        /// Gets or sets the X coordinate of the start.
        /// </summary>
        public double X1 { get; set; }

        /// <summary>
        /// Gets or sets the Y coordinate of the start.
        /// </summary>
        public double Y1 { get; set; }

        /// <summary>
        /// Gets or sets the X coordinate of the end.
        /// </summary>
        public double X2 { get; set; }

        /// <summary>
        /// Gets or sets the Y coordinate of the end.
        /// </summary>
        public double Y2 { get; set; }
    }
}

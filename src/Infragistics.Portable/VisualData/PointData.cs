namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A point of visual data.
    /// </summary>
    public struct PointData
    {
        /// <summary>
        /// Creates a point.
        /// </summary>
        public PointData(double x, double y)
            : this()
        {
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// Gets or sets the X coordinate.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the Y coordinate.
        /// </summary>
        public double Y { get; set; }
    }
}

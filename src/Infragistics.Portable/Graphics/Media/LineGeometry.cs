namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A straight line from <see cref="StartPoint"/> to <see cref="EndPoint"/>.
    /// </summary>
    public class LineGeometry : Geometry
    {
        /// <summary>
        /// Gets or sets the start point.
        /// </summary>
        public Point StartPoint { get; set; }

        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        public Point EndPoint { get; set; }

        /// <summary>
        /// Returns a copy whose points are mapped through the matrix.
        /// </summary>
        public override Geometry Duplicate(Matrix matrix)
        {
            return new LineGeometry() { StartPoint = Map(matrix, this.StartPoint), EndPoint = Map(matrix, this.EndPoint) };
        }
    }
}

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A straight line to <see cref="Point"/>.
    /// </summary>
    public class LineSegment : PathSegment
    {
        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        public Point Point { get; set; }

        /// <summary>
        /// Returns a copy whose point is mapped through the matrix.
        /// </summary>
        public override PathSegment Duplicate(Matrix matrix)
        {
            return new LineSegment() { Point = Geometry.Map(matrix, this.Point) };
        }
    }
}

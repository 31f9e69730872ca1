namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A cubic Bezier curve with control points <see cref="Point1"/> and <see cref="Point2"/>, ending at <see cref="Point3"/>.
    /// </summary>
    public class BezierSegment : PathSegment
    {
        /// <summary>
        /// Gets or sets the first control point.
        /// </summary>
        public Point Point1 { get; set; }

        /// <summary>
        /// Gets or sets the second control point.
        /// </summary>
        public Point Point2 { get; set; }

        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        public Point Point3 { get; set; }

        /// <summary>
        /// Returns a copy whose points are mapped through the matrix.
        /// </summary>
        public override PathSegment Duplicate(Matrix matrix)
        {
            return new BezierSegment()
            {
                Point1 = Geometry.Map(matrix, this.Point1),
                Point2 = Geometry.Map(matrix, this.Point2),
                Point3 = Geometry.Map(matrix, this.Point3)
            };
        }
    }
}

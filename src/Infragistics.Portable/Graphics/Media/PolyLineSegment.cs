namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Straight lines through <see cref="Points"/>.
    /// </summary>
    public class PolyLineSegment : PathSegment
    {
        /// <summary>
        /// Creates a segment without points.
        /// </summary>
        public PolyLineSegment()
        {
            this.Points = new PointCollection();
        }

        /// <summary>
        /// Gets or sets the points.
        /// </summary>
        public PointCollection Points { get; set; }

        /// <summary>
        /// Returns a copy whose points are mapped through the matrix.
        /// </summary>
        public override PathSegment Duplicate(Matrix matrix)
        {
            PolyLineSegment copy = new PolyLineSegment();
            foreach (Point point in this.Points)
            {
                copy.Points.Add(Geometry.Map(matrix, point));
            }

            return copy;
        }
    }
}

using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A connected run of segments starting at <see cref="StartPoint"/>.
    /// </summary>
    public class PathFigure
    {
        /// <summary>
        /// Creates an open, filled figure without segments.
        /// </summary>
        public PathFigure()
        {
            this.Segments = new List<PathSegment>();
            this.IsFilled = true;
        }

        /// <summary>
        /// Gets or sets the start point.
        /// </summary>
        public Point StartPoint { get; set; }

        /// <summary>
        /// Gets or sets the segments.
        /// </summary>
        public List<PathSegment> Segments { get; set; }

        /// <summary>
        /// Gets or sets whether the last point joins the start point.
        /// </summary>
        public bool IsClosed { get; set; }

        /// <summary>
        /// Gets or sets whether the figure's inside is filled.
        /// </summary>
        public bool IsFilled { get; set; }

        /// <summary>
        /// Returns a deep copy whose points are mapped through the matrix.
        /// </summary>
        public PathFigure Duplicate(Matrix matrix)
        {
            PathFigure copy = new PathFigure()
            {
                StartPoint = Geometry.Map(matrix, this.StartPoint),
                IsClosed = this.IsClosed,
                IsFilled = this.IsFilled
            };
            foreach (PathSegment segment in this.Segments)
            {
                copy.Segments.Add(segment.Duplicate(matrix));
            }

            return copy;
        }
    }
}

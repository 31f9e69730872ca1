using System;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// The outline of a shape.
    /// </summary>
    public abstract class Geometry
    {
        /// <summary>
        /// Returns a deep copy whose points are mapped through the matrix.
        /// </summary>
        public abstract Geometry Duplicate(Matrix matrix);

        /// <summary>
        /// Returns a copy of the point mapped through the matrix (null stays null).
        /// </summary>
        internal static Point Map(Matrix matrix, Point point)
        {
            return point == null ? null : matrix.Transform(point);
        }

        /// <summary>
        /// Returns the factors by which the matrix scales horizontal and vertical lengths.
        /// </summary>
        internal static Size ScaleOf(Matrix matrix)
        {
            return new Size(
                Math.Sqrt(matrix.M11 * matrix.M11 + matrix.M12 * matrix.M12),
                Math.Sqrt(matrix.M21 * matrix.M21 + matrix.M22 * matrix.M22));
        }
    }
}

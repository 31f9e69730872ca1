namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A part of a path figure, drawn from the end of the previous part.
    /// </summary>
    public abstract class PathSegment
    {
        /// <summary>
        /// Returns a copy whose points are mapped through the matrix.
        /// </summary>
        public abstract PathSegment Duplicate(Matrix matrix);
    }
}

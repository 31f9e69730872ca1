namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A 2D transformation of points.
    /// </summary>
    public abstract class Transform
    {
        /// <summary>
        /// Gets the matrix of the transformation.
        /// </summary>
        public abstract Matrix Value { get; }
    }
}

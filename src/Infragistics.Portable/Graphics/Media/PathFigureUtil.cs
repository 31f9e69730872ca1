namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Path figure helpers.
    /// </summary>
    public static class PathFigureUtil
    {
        /// <summary>
        /// Returns a deep copy of the figure.
        /// </summary>
        public static PathFigure Duplicate(PathFigure figure)
        {
            return figure.Duplicate(Matrix.Identity);
        }
    }
}

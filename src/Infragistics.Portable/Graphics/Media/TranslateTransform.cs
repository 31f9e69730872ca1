namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Moves points by (X, Y).
    /// </summary>
    public class TranslateTransform : Transform
    {
        /// <summary>
        /// Gets or sets the horizontal offset.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the vertical offset.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Gets the translation matrix.
        /// </summary>
        public override Matrix Value
        {
            get { return new Matrix(1, 0, 0, 1, this.X, this.Y); }
        }
    }
}

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Scales points about (CenterX, CenterY).
    /// </summary>
    public class ScaleTransform : Transform
    {
        /// <summary>
        /// Creates a transform that leaves points unchanged.
        /// </summary>
        public ScaleTransform()
        {
            this.ScaleX = 1;
            this.ScaleY = 1;
        }

        /// <summary>
        /// Gets or sets the horizontal factor.
        /// </summary>
        public double ScaleX { get; set; }

        /// <summary>
        /// Gets or sets the vertical factor.
        /// </summary>
        public double ScaleY { get; set; }

        /// <summary>
        /// Gets or sets the X coordinate of the fixed point.
        /// </summary>
        public double CenterX { get; set; }

        /// <summary>
        /// Gets or sets the Y coordinate of the fixed point.
        /// </summary>
        public double CenterY { get; set; }

        /// <summary>
        /// Gets the scale matrix.
        /// </summary>
        public override Matrix Value
        {
            get
            {
                return new Matrix(this.ScaleX, 0, 0, this.ScaleY,
                    this.CenterX - this.CenterX * this.ScaleX, this.CenterY - this.CenterY * this.ScaleY);
            }
        }
    }
}

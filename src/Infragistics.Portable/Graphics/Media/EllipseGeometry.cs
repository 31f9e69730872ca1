namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// An ellipse around <see cref="Center"/>.
    /// </summary>
    public class EllipseGeometry : Geometry
    {
        /// <summary>
        /// Gets or sets the centre.
        /// </summary>
        public Point Center { get; set; }

        /// <summary>
        /// Gets or sets the horizontal radius.
        /// </summary>
        public double RadiusX { get; set; }

        /// <summary>
        /// Gets or sets the vertical radius.
        /// </summary>
        public double RadiusY { get; set; }

        /// <summary>
        /// Returns a copy with the centre mapped and the radii scaled.
        /// </summary>
        public override Geometry Duplicate(Matrix matrix)
        {
            Size scale = ScaleOf(matrix);
            return new EllipseGeometry()
            {
                Center = Map(matrix, this.Center),
                RadiusX = this.RadiusX * scale.Width,
                RadiusY = this.RadiusY * scale.Height
            };
        }
    }
}

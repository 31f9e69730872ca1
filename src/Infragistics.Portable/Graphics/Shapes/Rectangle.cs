namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// A rectangle at its canvas offset, of its Width and Height, with optionally rounded corners.
    /// </summary>
    public class Rectangle : Shape
    {
        /// <summary>
        /// Gets or sets the horizontal corner radius.
        /// </summary>
        public double RadiusX { get; set; }

        /// <summary>
        /// Gets or sets the vertical corner radius.
        /// </summary>
        public double RadiusY { get; set; }
    }
}

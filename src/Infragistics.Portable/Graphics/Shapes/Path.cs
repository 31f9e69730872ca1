using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// A shape drawn from a geometry.
    /// </summary>
    public class Path : Shape
    {
        /// <summary>
        /// Gets or sets the geometry.
        /// </summary>
        public Geometry Data { get; set; }
    }
}

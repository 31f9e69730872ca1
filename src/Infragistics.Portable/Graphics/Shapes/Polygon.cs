using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// A closed shape through its points.
    /// </summary>
    public class Polygon : Shape
    {
        /// <summary>
        /// Creates a polygon without points.
        /// </summary>
        public Polygon()
        {
            this.Points = new PointCollection();
        }

        /// <summary>
        /// Gets or sets the corner points.
        /// </summary>
        public PointCollection Points { get; set; }
    }
}

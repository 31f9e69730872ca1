using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// Connected straight lines through its points.
    /// </summary>
    public class Polyline : Shape
    {
        /// <summary>
        /// Creates a polyline without points.
        /// </summary>
        public Polyline()
        {
            this.Points = new PointCollection();
        }

        /// <summary>
        /// Gets or sets the points.
        /// </summary>
        public PointCollection Points { get; set; }
    }
}

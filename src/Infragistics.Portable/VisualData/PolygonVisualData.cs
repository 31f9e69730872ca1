using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A drawn polygon: its corner points in container pixels.
    /// </summary>
    public class PolygonVisualData : PolyLineVisualData
    {
        /// <summary>
        /// Creates the data of the polygon.
        /// </summary>
        public PolygonVisualData(string tag, Polygon polygon)
            : base(tag, polygon, polygon != null ? polygon.Points : null)
        {
        }

        /// <summary>
        /// Gets "Polygon".
        /// </summary>
        public override string Type
        {
            get { return "Polygon"; }
        }
    }
}

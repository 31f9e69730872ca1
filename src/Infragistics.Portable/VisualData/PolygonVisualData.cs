using System.Collections.Generic;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A drawn polygon: its corner points in container pixels.
    /// </summary>
    public class PolygonVisualData : PrimitiveVisualData
    {
        /// <summary>
        /// Creates the data of the polygon.
        /// </summary>
        public PolygonVisualData(string tag, Polygon polygon)
            : base(tag, polygon)
        {
            this.Points = polygon != null ? Map(ToContainer(polygon), polygon.Points) : new List<Point>();
        }

        /// <summary>
        /// Gets or sets the points.
        /// </summary>
        public List<Point> Points { get; set; }

        /// <summary>
        /// Gets "Polygon".
        /// </summary>
        public override string Type
        {
            get { return "Polygon"; }
        }

        /// <summary>
        /// Makes the points relative to the viewport.
        /// </summary>
        public override void ScaleByViewport(Rect viewport)
        {
            this.Points = Map(ToViewport(viewport), this.Points);
        }

        /// <summary>
        /// Adds the points as one list.
        /// </summary>
        public override void GetPointsOverride(List<List<Point>> points, GetPointsSettings settings)
        {
            points.Add(new List<Point>(this.Points));
        }

        /// <summary>
        /// Returns the points in javascript presentation.
        /// </summary>
        protected override string SerializeDataOverride()
        {
            return "points: " + VisualDataSerializer.Serialize(this.Points);
        }
    }
}

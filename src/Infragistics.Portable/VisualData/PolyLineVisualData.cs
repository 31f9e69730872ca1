using System.Collections.Generic;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A drawn polyline: its points in container pixels.
    /// </summary>
    public class PolyLineVisualData : PrimitiveVisualData
    {
        /// <summary>
        /// Creates the data of the polyline.
        /// </summary>
        public PolyLineVisualData(string tag, Polyline polyline)
            : this(tag, polyline, polyline != null ? polyline.Points : null)
        {
        }

        /// <summary>
        /// Creates the data of a shape drawn through points.
        /// </summary>
        protected PolyLineVisualData(string tag, Shape shape, List<Point> points)
            : base(tag, shape)
        {
            this.Points = shape != null ? Map(ToContainer(shape), points) : new List<Point>();
        }

        /// <summary>
        /// Gets or sets the points.
        /// </summary>
        public List<Point> Points { get; set; }

        /// <summary>
        /// Gets "Polyline".
        /// </summary>
        public override string Type
        {
            get { return "Polyline"; }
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

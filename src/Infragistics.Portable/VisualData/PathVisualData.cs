using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A drawn path: a copy of its geometry in container pixels.
    /// </summary>
    public class PathVisualData : PrimitiveVisualData
    {
        /// <summary>
        /// Creates the data of the path.
        /// </summary>
        public PathVisualData(string tag, Path path)
            : base(tag, path)
        {
            if (path != null && path.Data != null)
            {
                this.Data = path.Data.Duplicate(ToContainer(path));
            }
        }

        /// <summary>
        /// Gets or sets the geometry.
        /// </summary>
        public Geometry Data { get; set; }

        /// <summary>
        /// Gets "Path".
        /// </summary>
        public override string Type
        {
            get { return "Path"; }
        }

        /// <summary>
        /// Makes the geometry relative to the viewport.
        /// </summary>
        public override void ScaleByViewport(Rect viewport)
        {
            if (this.Data != null)
            {
                this.Data = this.Data.Duplicate(ToViewport(viewport));
            }
        }

        /// <summary>
        /// Adds one list per figure (start point, then each segment's end point) or simple geometry.
        /// </summary>
        public override void GetPointsOverride(List<List<Point>> points, GetPointsSettings settings)
        {
            AddPoints(this.Data, points, settings != null && settings.IgnoreFigureStartPoint);
        }

        /// <summary>
        /// Returns the geometry in javascript presentation.
        /// </summary>
        protected override string SerializeDataOverride()
        {
            return "data: " + VisualDataSerializer.Serialize(this.Data);
        }

        private static void AddPoints(Geometry geometry, List<List<Point>> points, bool ignoreStart)
        {
            PathGeometry path = geometry as PathGeometry;
            LineGeometry line = geometry as LineGeometry;
            RectangleGeometry rectangle = geometry as RectangleGeometry;
            EllipseGeometry ellipse = geometry as EllipseGeometry;
            GeometryGroup group = geometry as GeometryGroup;
            if (path != null)
            {
                foreach (PathFigure figure in path.Figures)
                {
                    List<Point> list = new List<Point>();
                    if (!ignoreStart && figure.StartPoint != null)
                    {
                        list.Add(figure.StartPoint);
                    }

                    foreach (PathSegment segment in figure.Segments)
                    {
                        AddEndPoints(segment, list);
                    }

                    points.Add(list);
                }
            }
            else if (line != null)
            {
                points.Add(new List<Point>() { line.StartPoint, line.EndPoint });
            }
            else if (rectangle != null && !rectangle.Rect.IsEmpty)
            {
                Rect r = rectangle.Rect;
                points.Add(new List<Point>() { new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Bottom), new Point(r.Left, r.Bottom) });
            }
            else if (ellipse != null)
            {
                points.Add(new List<Point>() { ellipse.Center });
            }
            else if (group != null)
            {
                foreach (Geometry child in group.Children)
                {
                    AddPoints(child, points, ignoreStart);
                }
            }
        }

        private static void AddEndPoints(PathSegment segment, List<Point> list)
        {
            if (segment is LineSegment)
            {
                list.Add(((LineSegment)segment).Point);
            }
            else if (segment is PolyLineSegment)
            {
                list.AddRange(((PolyLineSegment)segment).Points);
            }
            else if (segment is BezierSegment)
            {
                list.Add(((BezierSegment)segment).Point3);
            }
            else if (segment is ArcSegment)
            {
                list.Add(((ArcSegment)segment).Point);
            }
        }
    }
}

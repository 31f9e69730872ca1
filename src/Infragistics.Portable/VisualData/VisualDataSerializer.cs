using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// Writes visual data values in their javascript presentation.
    /// </summary>
    public static class VisualDataSerializer
    {
        /// <summary>
        /// Writes a rectangle as { left, top, width, height }.
        /// </summary>
        public static string Serialize(Rect rect)
        {
            return "{ left: " + Serialize(rect.Left) + ", top: " + Serialize(rect.Top) +
                ", width: " + Serialize(rect.Width) + ", height: " + Serialize(rect.Height) + " }";
        }

        /// <summary>
        /// Writes a point as { x, y }, or null.
        /// </summary>
        public static string Serialize(Point point)
        {
            return point == null ? "null" : "{ x: " + Serialize(point.X) + ", y: " + Serialize(point.Y) + " }";
        }

        /// <summary>
        /// Writes a colour as a "#AARRGGBB" string.
        /// </summary>
        public static string Serialize(Color color)
        {
            return "\"" + color.ToString() + "\"";
        }

        /// <summary>
        /// Writes a number with a dot as decimal separator.
        /// </summary>
        public static string Serialize(double value)
        {
            return value.ToString("R", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes a quoted, escaped string, or null.
        /// </summary>
        public static string Serialize(string value)
        {
            if (value == null)
            {
                return "null";
            }

            return "\"" + value.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n") + "\"";
        }

        /// <summary>
        /// Writes a list of points as an array.
        /// </summary>
        public static string Serialize(IList<Point> points)
        {
            StringBuilder sb = new StringBuilder("[");
            for (int i = 0; points != null && i < points.Count; i++)
            {
                sb.Append((i > 0 ? ", " : string.Empty) + Serialize(points[i]));
            }

            return sb.Append("]").ToString();
        }

        /// <summary>
        /// Writes a geometry with its figures and segments, or null.
        /// </summary>
        public static string Serialize(Geometry geometry)
        {
            PathGeometry path = geometry as PathGeometry;
            if (path != null)
            {
                StringBuilder sb = new StringBuilder("{ type: \"Path\", figures: [");
                for (int i = 0; i < path.Figures.Count; i++)
                {
                    PathFigure figure = path.Figures[i];
                    sb.Append(i > 0 ? ", " : string.Empty);
                    sb.Append("{ startPoint: " + Serialize(figure.StartPoint) + ", isClosed: " + (figure.IsClosed ? "true" : "false") +
                        ", isFilled: " + (figure.IsFilled ? "true" : "false") + ", segments: [");
                    for (int j = 0; j < figure.Segments.Count; j++)
                    {
                        sb.Append((j > 0 ? ", " : string.Empty) + Serialize(figure.Segments[j]));
                    }

                    sb.Append("] }");
                }

                return sb.Append("] }").ToString();
            }

            LineGeometry line = geometry as LineGeometry;
            if (line != null)
            {
                return "{ type: \"Line\", startPoint: " + Serialize(line.StartPoint) + ", endPoint: " + Serialize(line.EndPoint) + " }";
            }

            RectangleGeometry rectangle = geometry as RectangleGeometry;
            if (rectangle != null)
            {
                return "{ type: \"Rectangle\", rect: " + Serialize(rectangle.Rect) + " }";
            }

            EllipseGeometry ellipse = geometry as EllipseGeometry;
            if (ellipse != null)
            {
                return "{ type: \"Ellipse\", center: " + Serialize(ellipse.Center) + ", radiusX: " + Serialize(ellipse.RadiusX) +
                    ", radiusY: " + Serialize(ellipse.RadiusY) + " }";
            }

            GeometryGroup group = geometry as GeometryGroup;
            if (group != null)
            {
                StringBuilder sb = new StringBuilder("{ type: \"Group\", children: [");
                for (int i = 0; i < group.Children.Count; i++)
                {
                    sb.Append((i > 0 ? ", " : string.Empty) + Serialize(group.Children[i]));
                }

                return sb.Append("] }").ToString();
            }

            return "null";
        }

        private static string Serialize(PathSegment segment)
        {
            LineSegment line = segment as LineSegment;
            if (line != null)
            {
                return "{ type: \"Line\", point: " + Serialize(line.Point) + " }";
            }

            PolyLineSegment polyLine = segment as PolyLineSegment;
            if (polyLine != null)
            {
                return "{ type: \"PolyLine\", points: " + Serialize(polyLine.Points) + " }";
            }

            BezierSegment bezier = segment as BezierSegment;
            if (bezier != null)
            {
                return "{ type: \"Bezier\", point1: " + Serialize(bezier.Point1) + ", point2: " + Serialize(bezier.Point2) +
                    ", point3: " + Serialize(bezier.Point3) + " }";
            }

            ArcSegment arc = segment as ArcSegment;
            if (arc != null)
            {
                return "{ type: \"Arc\", point: " + Serialize(arc.Point) + ", size: { width: " + Serialize(arc.Size.Width) +
                    ", height: " + Serialize(arc.Size.Height) + " }, isLargeArc: " + (arc.IsLargeArc ? "true" : "false") +
                    ", sweepDirection: \"" + arc.SweepDirection + "\", rotationAngle: " + Serialize(arc.RotationAngle) + " }";
            }

            return "null";
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Measures a drawn shape: the rectangle round its outline in the container's pixels, curves included.
    /// </summary>
    internal static class ShapeBounds
    {
        /// <summary>
        /// Gets the bounds of the shape's outline as exported (without its stroke); empty when it has no points.
        /// </summary>
        internal static Rect Of(Shape shape)
        {
            Rect bounds = Rect.Empty;
            PrimitiveVisualData data = Series.ToVisualData(null, shape);
            if (data == null)
            {
                return bounds;
            }

            List<List<Point>> figures = new List<List<Point>>();
            data.GetPointsOverride(figures, null);
            foreach (Point point in figures.SelectMany(f => f))
            {
                Add(ref bounds, point);
            }

            PathVisualData path = data as PathVisualData;
            if (path != null)
            {
                AddCurves(ref bounds, path.Data);
            }

            return bounds;
        }

        private static void Add(ref Rect bounds, Point point)
        {
            if (point != null && !double.IsNaN(point.X) && !double.IsNaN(point.Y))
            {
                bounds.Union(new Rect(point.X, point.Y, 0, 0));
            }
        }

        /// <summary>
        /// Adds what curves reach beyond their end points: ellipses, the extremes of arcs and the control points of Béziers.
        /// </summary>
        private static void AddCurves(ref Rect bounds, Geometry geometry)
        {
            EllipseGeometry ellipse = geometry as EllipseGeometry;
            GeometryGroup group = geometry as GeometryGroup;
            PathGeometry path = geometry as PathGeometry;
            if (ellipse != null && ellipse.Center != null)
            {
                Add(ref bounds, new Point(ellipse.Center.X - ellipse.RadiusX, ellipse.Center.Y - ellipse.RadiusY));
                Add(ref bounds, new Point(ellipse.Center.X + ellipse.RadiusX, ellipse.Center.Y + ellipse.RadiusY));
            }
            else if (group != null)
            {
                foreach (Geometry child in group.Children)
                {
                    AddCurves(ref bounds, child);
                }
            }
            else if (path != null)
            {
                foreach (PathFigure figure in path.Figures.Where(f => f.StartPoint != null))
                {
                    Point current = figure.StartPoint;
                    foreach (PathSegment segment in figure.Segments)
                    {
                        ArcSegment arc = segment as ArcSegment;
                        BezierSegment bezier = segment as BezierSegment;
                        if (arc != null && arc.Point != null)
                        {
                            AddArc(ref bounds, current, arc);
                            current = arc.Point;
                        }
                        else if (bezier != null && bezier.Point3 != null)
                        {
                            Add(ref bounds, bezier.Point1);
                            Add(ref bounds, bezier.Point2);
                            current = bezier.Point3;
                        }
                        else if (segment is LineSegment && ((LineSegment)segment).Point != null)
                        {
                            current = ((LineSegment)segment).Point;
                        }
                        else if (segment is PolyLineSegment && ((PolyLineSegment)segment).Points.Count > 0)
                        {
                            current = ((PolyLineSegment)segment).Points.Last();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the points where an arc, on its ellipse as the renderer draws it (radii grown to reach
        /// its end points), is leftmost, rightmost, highest or lowest, when they lie on the arc.
        /// </summary>
        private static void AddArc(ref Rect bounds, Point from, ArcSegment arc)
        {
            double rx = Math.Abs(arc.Size.Width), ry = Math.Abs(arc.Size.Height);
            if (rx == 0 || ry == 0 || (from.X == arc.Point.X && from.Y == arc.Point.Y))
            {
                return;
            }

            double phi = arc.RotationAngle * Math.PI / 180, cos = Math.Cos(phi), sin = Math.Sin(phi);
            double dx = (from.X - arc.Point.X) / 2, dy = (from.Y - arc.Point.Y) / 2;
            double x1 = cos * dx + sin * dy, y1 = -sin * dx + cos * dy;
            double grow = Math.Sqrt(Math.Max(1, (x1 * x1) / (rx * rx) + (y1 * y1) / (ry * ry)));
            rx *= grow;
            ry *= grow;
            bool clockwise = arc.SweepDirection == SweepDirection.Clockwise;
            double k = (arc.IsLargeArc == clockwise ? -1 : 1) * Math.Sqrt(Math.Max(0, (rx * rx * ry * ry - rx * rx * y1 * y1 - ry * ry * x1 * x1) / (rx * rx * y1 * y1 + ry * ry * x1 * x1)));
            double cx1 = k * rx * y1 / ry, cy1 = -k * ry * x1 / rx;
            double cx = cos * cx1 - sin * cy1 + (from.X + arc.Point.X) / 2, cy = sin * cx1 + cos * cy1 + (from.Y + arc.Point.Y) / 2;
            double start = Math.Atan2((y1 - cy1) / ry, (x1 - cx1) / rx), end = Math.Atan2((-y1 - cy1) / ry, (-x1 - cx1) / rx);
            Func<double, double> along = t => (((clockwise ? t - start : start - t) % (2 * Math.PI)) + 2 * Math.PI) % (2 * Math.PI);
            double sweep = along(end), ax = Math.Atan2(-ry * sin, rx * cos), ay = Math.Atan2(ry * cos, rx * sin);
            foreach (double t in new[] { ax, ax + Math.PI, ay, ay + Math.PI }.Where(t => along(t) <= sweep))
            {
                Add(ref bounds, new Point(cx + rx * Math.Cos(t) * cos - ry * Math.Sin(t) * sin, cy + rx * Math.Cos(t) * sin + ry * Math.Sin(t) * cos));
            }
        }
    }
}

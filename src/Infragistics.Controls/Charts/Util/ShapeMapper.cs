using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Moves every point of a shape through a function, in a fixed order, so that two shapes of the
    /// same make can be blended point by point.
    /// </summary>
    internal static class ShapeMapper
    {
        /// <summary>
        /// Replaces each point of a shape by f(point, ordinal); the shape is changed in place.
        /// </summary>
        public static void Map(Shape shape, Func<Point, int, Point> f)
        {
            int ordinal = 0;
            Func<Point, Point> next = p => p == null ? null : f(p, ordinal++);
            Path path = shape as Path;
            if (path != null)
            {
                MapGeometry(path.Data, next);
                return;
            }

            Line line = shape as Line;
            if (line != null)
            {
                Point a = next(new Point(line.X1, line.Y1));
                Point b = next(new Point(line.X2, line.Y2));
                line.X1 = a.X;
                line.Y1 = a.Y;
                line.X2 = b.X;
                line.Y2 = b.Y;
                return;
            }

            Polygon polygon = shape as Polygon;
            if (polygon != null)
            {
                polygon.Points = MapPoints(polygon.Points, next);
                return;
            }

            Polyline polyline = shape as Polyline;
            if (polyline != null)
            {
                polyline.Points = MapPoints(polyline.Points, next);
                return;
            }

            if (shape is Rectangle)
            {
                Point a = next(new Point(shape.CanvasLeft, shape.CanvasTop));
                Point b = next(new Point(shape.CanvasLeft + shape.Width, shape.CanvasTop + shape.Height));
                shape.CanvasLeft = Math.Min(a.X, b.X);
                shape.CanvasTop = Math.Min(a.Y, b.Y);
                shape.Width = Math.Abs(b.X - a.X);
                shape.Height = Math.Abs(b.Y - a.Y);
            }
        }

        /// <summary>
        /// Gets the points of a shape in the order Map visits them.
        /// </summary>
        public static List<Point> Points(Shape shape)
        {
            List<Point> points = new List<Point>();
            Map(shape, (p, i) =>
            {
                points.Add(p);
                return p;
            });
            return points;
        }

        /// <summary>
        /// Moves a shape part of the way from another shape of the same make: false, and the shape
        /// unchanged, when their kinds or point counts differ.
        /// </summary>
        public static bool Blend(Shape from, Shape to, double t)
        {
            if (from == null || to == null || from.GetType() != to.GetType())
            {
                return false;
            }

            List<Point> start = Points(from);
            if (start.Count != Points(to).Count)
            {
                return false;
            }

            Map(to, (p, i) => new Point(start[i].X + (p.X - start[i].X) * t, start[i].Y + (p.Y - start[i].Y) * t));
            return true;
        }

        private static PointCollection MapPoints(PointCollection points, Func<Point, Point> next)
        {
            PointCollection mapped = new PointCollection();
            if (points != null)
            {
                foreach (Point point in points)
                {
                    mapped.Add(next(point));
                }
            }

            return mapped;
        }

        private static void MapGeometry(Geometry geometry, Func<Point, Point> next)
        {
            GeometryGroup group = geometry as GeometryGroup;
            if (group != null)
            {
                foreach (Geometry child in group.Children)
                {
                    MapGeometry(child, next);
                }

                return;
            }

            LineGeometry line = geometry as LineGeometry;
            if (line != null)
            {
                line.StartPoint = next(line.StartPoint);
                line.EndPoint = next(line.EndPoint);
                return;
            }

            RectangleGeometry rectangle = geometry as RectangleGeometry;
            if (rectangle != null)
            {
                Point a = next(new Point(rectangle.Rect.Left, rectangle.Rect.Top));
                Point b = next(new Point(rectangle.Rect.Right, rectangle.Rect.Bottom));
                rectangle.Rect = new Rect(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(b.X - a.X), Math.Abs(b.Y - a.Y));
                return;
            }

            EllipseGeometry ellipse = geometry as EllipseGeometry;
            if (ellipse != null)
            {
                Point center = next(ellipse.Center);
                Point corner = next(new Point(ellipse.Center.X + ellipse.RadiusX, ellipse.Center.Y + ellipse.RadiusY));
                ellipse.Center = center;
                ellipse.RadiusX = Math.Abs(corner.X - center.X);
                ellipse.RadiusY = Math.Abs(corner.Y - center.Y);
                return;
            }

            PathGeometry path = geometry as PathGeometry;
            if (path == null)
            {
                return;
            }

            foreach (PathFigure figure in path.Figures)
            {
                figure.StartPoint = next(figure.StartPoint);
                foreach (PathSegment segment in figure.Segments)
                {
                    MapSegment(segment, next);
                }
            }
        }

        private static void MapSegment(PathSegment segment, Func<Point, Point> next)
        {
            LineSegment line = segment as LineSegment;
            if (line != null)
            {
                line.Point = next(line.Point);
                return;
            }

            BezierSegment bezier = segment as BezierSegment;
            if (bezier != null)
            {
                bezier.Point1 = next(bezier.Point1);
                bezier.Point2 = next(bezier.Point2);
                bezier.Point3 = next(bezier.Point3);
                return;
            }

            PolyLineSegment poly = segment as PolyLineSegment;
            if (poly != null)
            {
                poly.Points = MapPoints(poly.Points, next);
                return;
            }

            ArcSegment arc = segment as ArcSegment;
            if (arc != null)
            {
                arc.Point = next(arc.Point);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Tests whether a drawn shape covers a pixel: inside its filled outline or near its stroke.
    /// </summary>
    internal static class ShapeHitTest
    {
        /// <summary>
        /// Gets whether the shape, as drawn in the container's pixels, covers the pixel within a tolerance.
        /// </summary>
        internal static bool Hits(Shape shape, Point pixel, double tolerance)
        {
            PrimitiveVisualData data = Series.ToVisualData(null, shape);
            if (data == null)
            {
                return false;
            }

            List<List<Point>> figures = new List<List<Point>>();
            data.GetPointsOverride(figures, null);
            bool filled = shape.Fill != null && !(shape is Polyline) && !(shape is Line);
            double reach = tolerance + (shape.Stroke != null ? shape.StrokeThickness / 2 : 0);
            PathGeometry path = shape is Path ? ((Path)shape).Data as PathGeometry : null;
            bool closed = filled || shape is Polygon || (path != null && path.Figures.Count > 0 && path.Figures.TrueForAll(f => f.IsClosed));
            foreach (List<Point> figure in figures)
            {
                figure.RemoveAll(p => p == null || double.IsNaN(p.X) || double.IsNaN(p.Y));
                if ((filled && Inside(figure, pixel)) || Near(figure, pixel, reach, closed))
                {
                    return true;
                }
            }

            return false;
        }

        private static bool Inside(List<Point> polygon, Point p)
        {
            bool inside = false;
            for (int i = 0, j = polygon.Count - 1; i < polygon.Count; j = i++)
            {
                Point a = polygon[i], b = polygon[j];
                if ((a.Y > p.Y) != (b.Y > p.Y) && p.X < (b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X)
                {
                    inside = !inside;
                }
            }

            return inside;
        }

        private static bool Near(List<Point> line, Point p, double reach, bool closed)
        {
            int count = closed ? line.Count : line.Count - 1;
            for (int i = 0; i < count; i++)
            {
                Point a = line[i], b = line[(i + 1) % line.Count];
                double dx = b.X - a.X, dy = b.Y - a.Y, length = dx * dx + dy * dy;
                double t = length > 0 ? Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length)) : 0;
                double ex = a.X + t * dx - p.X, ey = a.Y + t * dy - p.Y;
                if (ex * ex + ey * ey <= reach * reach)
                {
                    return true;
                }
            }

            return line.Count == 1 && Math.Abs(line[0].X - p.X) <= reach && Math.Abs(line[0].Y - p.Y) <= reach;
        }
    }
}

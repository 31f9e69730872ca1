using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Makes smooth curves through points as cubic Bézier segments.
    /// </summary>
    internal static class SplineHelper
    {
        /// <summary>
        /// Makes a cubic spline through points whose x only grows (category series): natural (no
        /// curvature at the ends) or clamped (flat at the ends).
        /// </summary>
        public static PathFigure MonotonicFigure(IList<Point> points, bool clamped)
        {
            int n = points.Count;
            PathFigure figure = new PathFigure { StartPoint = n > 0 ? points[0] : new Point(0, 0) };
            if (n < 3)
            {
                for (int i = 1; i < n; i++)
                {
                    figure.Segments.Add(new LineSegment { Point = points[i] });
                }

                return figure;
            }

            double[] slopes = Slopes(points, clamped);
            for (int i = 0; i + 1 < n; i++)
            {
                double h = (points[i + 1].X - points[i].X) / 3;
                figure.Segments.Add(new BezierSegment
                {
                    Point1 = new Point(points[i].X + h, points[i].Y + h * slopes[i]),
                    Point2 = new Point(points[i + 1].X - h, points[i + 1].Y - h * slopes[i + 1]),
                    Point3 = points[i + 1]
                });
            }

            return figure;
        }

        private static double[] Slopes(IList<Point> p, bool clamped)
        {
            int n = p.Count;
            double[] h = new double[n - 1];
            double[] d = new double[n - 1];
            for (int i = 0; i < n - 1; i++)
            {
                h[i] = p[i + 1].X - p[i].X;
                d[i] = h[i] == 0 ? 0 : (p[i + 1].Y - p[i].Y) / h[i];
            }

            // Tridiagonal system for the second derivatives M (natural: M = 0 at the ends; clamped: slope 0 at the ends).
            double[] a = new double[n], b = new double[n], c = new double[n], r = new double[n];
            b[0] = clamped ? 2 * h[0] : 1;
            c[0] = clamped ? h[0] : 0;
            r[0] = clamped ? 6 * d[0] : 0;
            for (int i = 1; i < n - 1; i++)
            {
                a[i] = h[i - 1];
                b[i] = 2 * (h[i - 1] + h[i]);
                c[i] = h[i];
                r[i] = 6 * (d[i] - d[i - 1]);
            }

            a[n - 1] = clamped ? h[n - 2] : 0;
            b[n - 1] = clamped ? 2 * h[n - 2] : 1;
            r[n - 1] = clamped ? -6 * d[n - 2] : 0;
            for (int i = 1; i < n; i++)
            {
                double m = b[i - 1] == 0 ? 0 : a[i] / b[i - 1];
                b[i] -= m * c[i - 1];
                r[i] -= m * r[i - 1];
            }

            double[] second = new double[n];
            second[n - 1] = b[n - 1] == 0 ? 0 : r[n - 1] / b[n - 1];
            for (int i = n - 2; i >= 0; i--)
            {
                second[i] = b[i] == 0 ? 0 : (r[i] - c[i] * second[i + 1]) / b[i];
            }

            double[] slopes = new double[n];
            for (int i = 0; i < n - 1; i++)
            {
                slopes[i] = d[i] - h[i] * (2 * second[i] + second[i + 1]) / 6;
            }

            slopes[n - 1] = d[n - 2] + h[n - 2] * (second[n - 2] + 2 * second[n - 1]) / 6;
            return slopes;
        }

        /// <summary>
        /// Makes a cardinal spline through points in any order (scatter and polar series): the
        /// stiffer (0 to 1), the straighter; closed figures curve through the first point again.
        /// </summary>
        public static PathFigure CardinalFigure(IList<Point> points, double stiffness, bool closed)
        {
            int n = points.Count;
            PathFigure figure = new PathFigure { StartPoint = n > 0 ? points[0] : new Point(0, 0), IsClosed = closed };
            double tension = (1 - Math.Max(0, Math.Min(1, stiffness))) / 6;
            int segments = closed ? n : n - 1;
            for (int i = 0; i < segments; i++)
            {
                Point p0 = Neighbour(points, i - 1, closed);
                Point p1 = points[i];
                Point p2 = points[(i + 1) % n];
                Point p3 = Neighbour(points, i + 2, closed);
                figure.Segments.Add(new BezierSegment
                {
                    Point1 = new Point(p1.X + (p2.X - p0.X) * tension, p1.Y + (p2.Y - p0.Y) * tension),
                    Point2 = new Point(p2.X - (p3.X - p1.X) * tension, p2.Y - (p3.Y - p1.Y) * tension),
                    Point3 = p2
                });
            }

            return figure;
        }

        private static Point Neighbour(IList<Point> points, int index, bool closed)
        {
            int n = points.Count;
            if (closed)
            {
                return points[((index % n) + n) % n];
            }

            return points[Math.Max(0, Math.Min(n - 1, index))];
        }
    }
}

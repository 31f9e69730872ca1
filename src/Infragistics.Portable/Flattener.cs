using System;
using System.Collections.Generic;

namespace Infragistics.Portable
{
    /// <summary>
    /// Line simplification (Douglas-Peucker): keeps the points needed to draw a polyline within a resolution.
    /// </summary>
    public static class Flattener
    {
        /// <summary>
        /// Appends to <paramref name="result"/>, in order, the entries of <paramref name="indices"/> from position
        /// <paramref name="b"/> to <paramref name="e"/> that the simplified line keeps: the first and last points with
        /// coordinates, and every point farther than <paramref name="resolution"/> from the line through its kept
        /// neighbours. Points with a NaN coordinate are dropped.
        /// </summary>
        public static List<int> Flatten(List<int> result, List<int> indices, Func<int, double> x, Func<int, double> y, int b, int e, double resolution)
        {
            while (b <= e && IsUnknown(indices[b], x, y))
            {
                b++;
            }

            while (e > b && IsUnknown(indices[e], x, y))
            {
                e--;
            }

            if (b > e)
            {
                return result;
            }

            bool[] keep = new bool[e - b + 1];
            keep[0] = true;
            keep[e - b] = true;
            double limit = resolution * resolution;
            Stack<int> ranges = new Stack<int>();
            ranges.Push(b);
            ranges.Push(e);
            while (ranges.Count > 0)
            {
                int last = ranges.Pop();
                int first = ranges.Pop();
                double x0 = x(indices[first]), y0 = y(indices[first]);
                double x1 = x(indices[last]), y1 = y(indices[last]);
                int farthest = -1;
                double farthestDistance = limit;
                for (int i = first + 1; i < last; i++)
                {
                    double distance = SquaredSegmentDistance(x(indices[i]), y(indices[i]), x0, y0, x1, y1);
                    if (distance > farthestDistance)
                    {
                        farthest = i;
                        farthestDistance = distance;
                    }
                }

                if (farthest >= 0)
                {
                    keep[farthest - b] = true;
                    ranges.Push(first);
                    ranges.Push(farthest);
                    ranges.Push(farthest);
                    ranges.Push(last);
                }
            }

            for (int i = b; i <= e; i++)
            {
                if (keep[i - b])
                {
                    result.Add(indices[i]);
                }
            }

            return result;
        }

        private static bool IsUnknown(int index, Func<int, double> x, Func<int, double> y)
        {
            return double.IsNaN(x(index)) || double.IsNaN(y(index));
        }

        private static double SquaredSegmentDistance(double px, double py, double x0, double y0, double x1, double y1)
        {
            double dx = x1 - x0, dy = y1 - y0;
            double lengthSquared = dx * dx + dy * dy;
            double t = lengthSquared > 0 ? ((px - x0) * dx + (py - y0) * dy) / lengthSquared : 0;
            t = Math.Max(0, Math.Min(1, t));
            double ex = px - (x0 + t * dx), ey = py - (y0 + t * dy);

            // NaN (an unknown point) compares false and is never kept.
            return ex * ex + ey * ey;
        }
    }
}

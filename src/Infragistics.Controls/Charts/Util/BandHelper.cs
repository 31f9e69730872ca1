using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Makes the geometry of lines and of bands between two lines, straight or as splines, for the
    /// range, stacked and fragment series.
    /// </summary>
    internal static class BandHelper
    {
        /// <summary>
        /// Gets the runs of item indices whose low and high values are both known.
        /// </summary>
        public static List<List<int>> KnownRuns(double[] lows, double[] highs)
        {
            List<List<int>> runs = new List<List<int>>();
            List<int> run = null;
            for (int i = 0; i < highs.Length; i++)
            {
                if (double.IsNaN(lows[i]) || double.IsNaN(highs[i]))
                {
                    run = null;
                    continue;
                }

                if (run == null)
                {
                    run = new List<int>();
                    runs.Add(run);
                }

                run.Add(i);
            }

            return runs;
        }

        /// <summary>
        /// Makes an open figure through points: straight segments or a natural or clamped spline.
        /// </summary>
        public static PathFigure Line(IList<Point> points, bool spline, bool clamped)
        {
            if (spline)
            {
                return SplineHelper.MonotonicFigure(points, clamped);
            }

            PathFigure figure = new PathFigure { StartPoint = points.Count > 0 ? points[0] : new Point(0, 0) };
            for (int i = 1; i < points.Count; i++)
            {
                figure.Segments.Add(new LineSegment { Point = points[i] });
            }

            return figure;
        }

        /// <summary>
        /// Makes a closed, filled figure along the tops and back along the bottoms.
        /// </summary>
        public static PathFigure Band(IList<Point> tops, IList<Point> bottoms, bool spline, bool clamped)
        {
            PathFigure band = Line(tops, spline, clamped);
            band.IsClosed = true;
            band.IsFilled = true;
            PathFigure back = Line(bottoms, spline, clamped);
            band.Segments.Add(new LineSegment { Point = bottoms[bottoms.Count - 1] });
            for (int i = back.Segments.Count - 1; i >= 0; i--)
            {
                Point start = i > 0 ? EndOf(back.Segments[i - 1]) : back.StartPoint;
                BezierSegment bezier = back.Segments[i] as BezierSegment;
                band.Segments.Add(bezier != null
                    ? (PathSegment)new BezierSegment { Point1 = bezier.Point2, Point2 = bezier.Point1, Point3 = start }
                    : new LineSegment { Point = start });
            }

            return band;
        }

        private static Point EndOf(PathSegment segment)
        {
            BezierSegment bezier = segment as BezierSegment;
            return bezier != null ? bezier.Point3 : ((LineSegment)segment).Point;
        }
    }
}

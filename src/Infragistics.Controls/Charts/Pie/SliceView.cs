using System;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Draws a slice: its path and its hit test.
    /// </summary>
    internal class SliceView
    {
        private readonly Path path = new Path();

        /// <summary>
        /// Creates the view of a slice.
        /// </summary>
        public SliceView(Slice model)
        {
            this.Model = model;
        }

        /// <summary>Gets the slice.</summary>
        protected Slice Model { get; private set; }

        /// <summary>
        /// Returns the slice's path (the same shape each time, so that it keeps the appearance last drawn).
        /// </summary>
        public Path GetSlicePath()
        {
            Slice s = this.Model;
            this.path.Data = CreateGeometry(s.ActualOrigin, s.InnerRadius, s.Radius, s.StartAngle, s.EndAngle);
            return this.path;
        }

        /// <summary>
        /// Returns whether a point lies between the radii and the angles of the slice.
        /// </summary>
        public bool ContainsPoint(Point point)
        {
            Slice s = this.Model;
            Point o = s.ActualOrigin;
            double dx = point.X - o.X, dy = point.Y - o.Y, distance = Math.Sqrt(dx * dx + dy * dy);
            if (distance > s.Radius || distance < s.InnerRadius)
            {
                return false;
            }

            double sweep = s.EndAngle - s.StartAngle;
            double angle = (Math.Atan2(dy, dx) * 180 / Math.PI - s.StartAngle) % 360;
            return sweep >= 360 || (angle < 0 ? angle + 360 : angle) <= sweep;
        }

        /// <summary>
        /// Gives the point at a radius and an angle in degrees from a centre.
        /// </summary>
        internal static Point Polar(Point center, double radius, double degrees)
        {
            double a = degrees * Math.PI / 180;
            return new Point(center.X + radius * Math.Cos(a), center.Y + radius * Math.Sin(a));
        }

        /// <summary>
        /// Builds the outline of a ring sector (a pie sector when the inner radius is 0), clockwise.
        /// </summary>
        internal static PathGeometry CreateGeometry(Point center, double innerRadius, double radius, double startAngle, double endAngle)
        {
            PathGeometry geometry = new PathGeometry();
            double sweep = Math.Min(endAngle - startAngle, 360);
            if (sweep <= 0 || radius <= 0)
            {
                return geometry;
            }

            if (sweep >= 360)
            {
                geometry.Figures.Add(Circle(center, radius, startAngle));
                if (innerRadius > 0)
                {
                    geometry.Figures.Add(Circle(center, innerRadius, startAngle));
                }

                return geometry;
            }

            bool large = sweep > 180;
            PathFigure figure = new PathFigure() { IsClosed = true };
            figure.StartPoint = innerRadius > 0 ? Polar(center, innerRadius, startAngle) : new Point(center.X, center.Y);
            figure.Segments.Add(new LineSegment() { Point = Polar(center, radius, startAngle) });
            figure.Segments.Add(new ArcSegment() { Point = Polar(center, radius, startAngle + sweep), Size = new Size(radius, radius), IsLargeArc = large, SweepDirection = SweepDirection.Clockwise });
            if (innerRadius > 0)
            {
                figure.Segments.Add(new LineSegment() { Point = Polar(center, innerRadius, startAngle + sweep) });
                figure.Segments.Add(new ArcSegment() { Point = Polar(center, innerRadius, startAngle), Size = new Size(innerRadius, innerRadius), IsLargeArc = large, SweepDirection = SweepDirection.Counterclockwise });
            }

            geometry.Figures.Add(figure);
            return geometry;
        }

        private static PathFigure Circle(Point center, double radius, double startAngle)
        {
            PathFigure figure = new PathFigure() { StartPoint = Polar(center, radius, startAngle), IsClosed = true };
            figure.Segments.Add(new ArcSegment() { Point = Polar(center, radius, startAngle + 180), Size = new Size(radius, radius), SweepDirection = SweepDirection.Clockwise });
            figure.Segments.Add(new ArcSegment() { Point = Polar(center, radius, startAngle + 360), Size = new Size(radius, radius), SweepDirection = SweepDirection.Clockwise });
            return figure;
        }
    }
}

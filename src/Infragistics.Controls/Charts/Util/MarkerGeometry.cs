using System;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Makes the outline of each marker shape.
    /// </summary>
    internal static class MarkerGeometry
    {
        /// <summary>The width and height of a marker in pixels.</summary>
        internal const double Size = 10;

        private static readonly MarkerType[] AutomaticTypes =
        {
            MarkerType.Circle, MarkerType.Triangle, MarkerType.Pyramid, MarkerType.Square, MarkerType.Diamond,
            MarkerType.Pentagon, MarkerType.Hexagon, MarkerType.Tetragram, MarkerType.Pentagram, MarkerType.Hexagram
        };

        /// <summary>
        /// Resolves Automatic to a shape chosen by the series' index; Unset counts as None.
        /// </summary>
        internal static MarkerType Resolve(MarkerType type, int seriesIndex)
        {
            if (type == MarkerType.Automatic)
            {
                return AutomaticTypes[Math.Max(0, seriesIndex) % AutomaticTypes.Length];
            }

            return type == MarkerType.Unset ? MarkerType.None : type;
        }

        /// <summary>
        /// Makes the geometry of a marker centred on a point; null for no marker.
        /// </summary>
        internal static Geometry Create(MarkerType type, Point center, double radius)
        {
            switch (type)
            {
                case MarkerType.Circle:
                    return new EllipseGeometry { Center = center, RadiusX = radius, RadiusY = radius };
                case MarkerType.Square:
                    return new RectangleGeometry { Rect = new Rect(center.X - radius, center.Y - radius, radius * 2, radius * 2) };
                case MarkerType.Triangle:
                    return Polygon(center, radius, 3, -90, 0);
                case MarkerType.Pyramid:
                    return Polygon(center, radius, 3, 90, 0);
                case MarkerType.Diamond:
                    return Polygon(center, radius, 4, -90, 0);
                case MarkerType.Pentagon:
                    return Polygon(center, radius, 5, -90, 0);
                case MarkerType.Hexagon:
                    return Polygon(center, radius, 6, 0, 0);
                case MarkerType.Tetragram:
                    return Polygon(center, radius, 4, -90, 0.4);
                case MarkerType.Pentagram:
                    return Polygon(center, radius, 5, -90, 0.4);
                case MarkerType.Hexagram:
                    return Polygon(center, radius, 6, -90, 0.5);
                default:
                    return null;
            }
        }

        private static Geometry Polygon(Point center, double radius, int corners, double startAngle, double innerRatio)
        {
            PathFigure figure = new PathFigure { IsClosed = true, IsFilled = true };
            int count = innerRatio > 0 ? corners * 2 : corners;
            for (int i = 0; i < count; i++)
            {
                double angle = (startAngle + i * 360.0 / count) * Math.PI / 180;
                double r = innerRatio > 0 && i % 2 == 1 ? radius * innerRatio : radius;
                Point point = new Point(center.X + r * Math.Cos(angle), center.Y + r * Math.Sin(angle));
                if (i == 0)
                {
                    figure.StartPoint = point;
                }
                else
                {
                    figure.Segments.Add(new LineSegment { Point = point });
                }
            }

            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }
    }
}

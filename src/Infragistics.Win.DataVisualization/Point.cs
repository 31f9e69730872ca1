using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A point with double coordinates, as the chart API takes and returns it.
    /// </summary>
    [TypeConverter(typeof(Design.PointConverter))]
    public struct Point
    {
        /// <summary>
        /// The point (0, 0).
        /// </summary>
        public static readonly Point Empty = new Point();

        private readonly double x;
        private readonly double y;

        /// <summary>
        /// Creates a point at the given coordinates.
        /// </summary>
        public Point(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>
        /// The horizontal coordinate.
        /// </summary>
        public double X
        {
            get { return this.x; }
        }

        /// <summary>
        /// The vertical coordinate.
        /// </summary>
        public double Y
        {
            get { return this.y; }
        }

        /// <summary>
        /// Returns true when obj is a Point with the same coordinates.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Point && this == (Point)obj;
        }

        /// <summary>
        /// Returns a hash code of the coordinates.
        /// </summary>
        public override int GetHashCode()
        {
            return this.x.GetHashCode() ^ (this.y.GetHashCode() * 397);
        }

        /// <summary>
        /// Returns the coordinates as "x, y".
        /// </summary>
        public override string ToString()
        {
            return Design.ConverterHelper.Format(null, this.x, this.y);
        }

        /// <summary>
        /// Compares the coordinates.
        /// </summary>
        public static bool operator ==(Point a, Point b)
        {
            return a.x.Equals(b.x) && a.y.Equals(b.y);
        }

        /// <summary>
        /// Compares the coordinates.
        /// </summary>
        public static bool operator !=(Point a, Point b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Converts to the engine's point.
        /// </summary>
        public static implicit operator Infragistics.Portable.Point(Point p)
        {
            return new Infragistics.Portable.Point(p.x, p.y);
        }

        /// <summary>
        /// Converts from the engine's point; null gives <see cref="Empty"/>.
        /// </summary>
        public static implicit operator Point(Infragistics.Portable.Point p)
        {
            return p == null ? Empty : new Point(p.X, p.Y);
        }
    }
}

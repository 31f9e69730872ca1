namespace Infragistics.Portable
{
    /// <summary>
    /// A mutable point with value equality.
    /// </summary>
    public class Point
    {
        /// <summary>
        /// Creates a point at (0, 0).
        /// </summary>
        public Point()
        {
        }

        /// <summary>
        /// Creates a point at the given coordinates.
        /// </summary>
        public Point(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// Gets or sets the X coordinate.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the Y coordinate.
        /// </summary>
        public double Y { get; set; }

        /// <summary>
        /// Returns whether the object is a point with the same coordinates.
        /// </summary>
        public override bool Equals(object obj)
        {
            Point other = obj as Point;
            return other != null && this.X.Equals(other.X) && this.Y.Equals(other.Y);
        }

        /// <summary>
        /// Returns a hash code of the coordinates.
        /// </summary>
        public override int GetHashCode()
        {
            return this.X.GetHashCode() ^ (this.Y.GetHashCode() * 397);
        }

        /// <summary>
        /// Returns the point as "X,Y".
        /// </summary>
        public override string ToString()
        {
            return this.X + "," + this.Y;
        }

        /// <summary>
        /// Compares two points by value.
        /// </summary>
        public static bool operator ==(Point a, Point b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        /// <summary>
        /// Compares two points by value.
        /// </summary>
        public static bool operator !=(Point a, Point b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Converts a System.Drawing point.
        /// </summary>
        public static implicit operator Point(System.Drawing.Point p)
        {
            return new Point(p.X, p.Y);
        }

        /// <summary>
        /// Converts to a System.Drawing point, rounding the coordinates.
        /// </summary>
        public static explicit operator System.Drawing.Point(Point p)
        {
            return p == null ? System.Drawing.Point.Empty : new System.Drawing.Point((int)System.Math.Round(p.X), (int)System.Math.Round(p.Y));
        }

        /// <summary>
        /// Converts a System.Drawing floating point.
        /// </summary>
        public static explicit operator Point(System.Drawing.PointF p)
        {
            return new Point(p.X, p.Y);
        }

        /// <summary>
        /// Converts to a System.Drawing floating point.
        /// </summary>
        public static explicit operator System.Drawing.PointF(Point p)
        {
            return p == null ? System.Drawing.PointF.Empty : new System.Drawing.PointF((float)p.X, (float)p.Y);
        }
    }
}

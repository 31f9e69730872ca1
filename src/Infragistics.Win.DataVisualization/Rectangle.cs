using System.ComponentModel;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A rectangle with double coordinates, as the chart API takes and returns it.
    /// </summary>
    [TypeConverter(typeof(Design.RectangleConverter))]
    public struct Rectangle
    {
        /// <summary>
        /// The rectangle (0, 0, 0, 0); it stands for the engine's empty rectangle.
        /// </summary>
        public static readonly Rectangle Empty = new Rectangle();

        private readonly double x;
        private readonly double y;
        private readonly double width;
        private readonly double height;

        /// <summary>
        /// Creates a rectangle from its left, top, width and height.
        /// </summary>
        public Rectangle(double x, double y, double width, double height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// The left edge.
        /// </summary>
        public double X
        {
            get { return this.x; }
        }

        /// <summary>
        /// The top edge.
        /// </summary>
        public double Y
        {
            get { return this.y; }
        }

        /// <summary>
        /// The width.
        /// </summary>
        public double Width
        {
            get { return this.width; }
        }

        /// <summary>
        /// The height.
        /// </summary>
        public double Height
        {
            get { return this.height; }
        }

        /// <summary>
        /// Returns true when obj is a Rectangle with the same position and size.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Rectangle && this == (Rectangle)obj;
        }

        /// <summary>
        /// Returns a hash code of the position and size.
        /// </summary>
        public override int GetHashCode()
        {
            return this.x.GetHashCode() ^ (this.y.GetHashCode() * 397) ^ (this.width.GetHashCode() * 17) ^ (this.height.GetHashCode() * 31);
        }

        /// <summary>
        /// Returns the rectangle as "x, y, width, height".
        /// </summary>
        public override string ToString()
        {
            return Design.ConverterHelper.Format(null, this.x, this.y, this.width, this.height);
        }

        /// <summary>
        /// Compares position and size.
        /// </summary>
        public static bool operator ==(Rectangle a, Rectangle b)
        {
            return a.x.Equals(b.x) && a.y.Equals(b.y) && a.width.Equals(b.width) && a.height.Equals(b.height);
        }

        /// <summary>
        /// Compares position and size.
        /// </summary>
        public static bool operator !=(Rectangle a, Rectangle b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Converts to the engine's rectangle; <see cref="Empty"/> gives <see cref="Rect.Empty"/>.
        /// </summary>
        public static implicit operator Rect(Rectangle r)
        {
            return r == Empty ? Rect.Empty : new Rect(r.x, r.y, r.width, r.height);
        }

        /// <summary>
        /// Converts from the engine's rectangle; <see cref="Rect.Empty"/> gives <see cref="Empty"/>.
        /// </summary>
        public static implicit operator Rectangle(Rect r)
        {
            return r.IsEmpty ? Empty : new Rectangle(r.X, r.Y, r.Width, r.Height);
        }

        /// <summary>
        /// Converts from a System.Drawing rectangle.
        /// </summary>
        public static implicit operator Rectangle(System.Drawing.RectangleF r)
        {
            return new Rectangle(r.X, r.Y, r.Width, r.Height);
        }

        /// <summary>
        /// Converts to a System.Drawing rectangle.
        /// </summary>
        public static explicit operator System.Drawing.RectangleF(Rectangle r)
        {
            return new System.Drawing.RectangleF((float)r.x, (float)r.y, (float)r.width, (float)r.height);
        }
    }
}

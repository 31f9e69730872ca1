using System;

namespace Infragistics.Portable
{
    /// <summary>
    /// A rectangle given by its top left corner and its size. <see cref="Empty"/> has no position and no size.
    /// </summary>
    public struct Rect
    {
        private double x;
        private double y;
        private double width;
        private double height;

        /// <summary>
        /// Creates a rectangle; width and height must not be negative.
        /// </summary>
        public Rect(double x, double y, double width, double height)
        {
            if (width < 0 || height < 0)
            {
                throw new ArgumentException("Width and height must not be negative.");
            }

            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        /// <summary>
        /// Gets the empty rectangle, which contains no point and intersects nothing.
        /// </summary>
        public static Rect Empty
        {
            get
            {
                Rect r = new Rect();
                r.x = double.PositiveInfinity;
                r.y = double.PositiveInfinity;
                r.width = double.NegativeInfinity;
                r.height = double.NegativeInfinity;
                return r;
            }
        }

        /// <summary>
        /// Gets whether this is the empty rectangle.
        /// </summary>
        public bool IsEmpty
        {
            get { return this.width < 0; }
        }

        /// <summary>
        /// Gets the X coordinate of the left side.
        /// </summary>
        public double X
        {
            get { return this.x; }
        }

        /// <summary>
        /// Gets the Y coordinate of the top side.
        /// </summary>
        public double Y
        {
            get { return this.y; }
        }

        /// <summary>
        /// Gets the width.
        /// </summary>
        public double Width
        {
            get { return this.width; }
        }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public double Height
        {
            get { return this.height; }
        }

        /// <summary>
        /// Gets the X coordinate of the left side.
        /// </summary>
        public double Left
        {
            get { return this.x; }
        }

        /// <summary>
        /// Gets the Y coordinate of the top side.
        /// </summary>
        public double Top
        {
            get { return this.y; }
        }

        /// <summary>
        /// Gets the X coordinate of the right side (negative infinity when empty).
        /// </summary>
        public double Right
        {
            get { return this.IsEmpty ? double.NegativeInfinity : this.x + this.width; }
        }

        /// <summary>
        /// Gets the Y coordinate of the bottom side (negative infinity when empty).
        /// </summary>
        public double Bottom
        {
            get { return this.IsEmpty ? double.NegativeInfinity : this.y + this.height; }
        }

        /// <summary>
        /// Returns the size of the rectangle.
        /// </summary>
        public Size Size()
        {
            return new Size(this.width, this.height);
        }

        /// <summary>
        /// Returns whether the point lies inside the rectangle or on its edge.
        /// </summary>
        public bool Contains(Point point)
        {
            return !this.IsEmpty && point != null &&
                point.X >= this.x && point.X <= this.x + this.width &&
                point.Y >= this.y && point.Y <= this.y + this.height;
        }

        /// <summary>
        /// Returns whether the rectangles overlap or touch; the empty rectangle intersects nothing.
        /// </summary>
        public bool IntersectsWith(Rect rect)
        {
            return !this.IsEmpty && !rect.IsEmpty &&
                rect.Left <= this.Right && rect.Right >= this.Left &&
                rect.Top <= this.Bottom && rect.Bottom >= this.Top;
        }

        /// <summary>
        /// Replaces this rectangle by its intersection with the given one (empty when they do not intersect).
        /// </summary>
        public void Intersect(Rect rect)
        {
            if (!this.IntersectsWith(rect))
            {
                this = Empty;
                return;
            }

            double left = Math.Max(this.Left, rect.Left);
            double top = Math.Max(this.Top, rect.Top);
            this.width = Math.Max(Math.Min(this.Right, rect.Right) - left, 0);
            this.height = Math.Max(Math.Min(this.Bottom, rect.Bottom) - top, 0);
            this.x = left;
            this.y = top;
        }

        /// <summary>
        /// Replaces this rectangle by the smallest rectangle containing both; the empty rectangle adds nothing.
        /// </summary>
        public void Union(Rect rect)
        {
            if (this.IsEmpty)
            {
                this = rect;
                return;
            }

            if (rect.IsEmpty)
            {
                return;
            }

            double left = Math.Min(this.Left, rect.Left);
            double top = Math.Min(this.Top, rect.Top);
            this.width = Math.Max(this.Right, rect.Right) - left;
            this.height = Math.Max(this.Bottom, rect.Bottom) - top;
            this.x = left;
            this.y = top;
        }

        /// <summary>
        /// Returns whether the object is an equal rectangle.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is Rect && this == (Rect)obj;
        }

        /// <summary>
        /// Returns a hash code of the position and size.
        /// </summary>
        public override int GetHashCode()
        {
            return this.IsEmpty ? 0 : this.x.GetHashCode() ^ this.y.GetHashCode() ^ this.width.GetHashCode() ^ this.height.GetHashCode();
        }

        /// <summary>
        /// Returns the rectangle as "X,Y,Width,Height", or "Empty".
        /// </summary>
        public override string ToString()
        {
            return this.IsEmpty ? "Empty" : this.x + "," + this.y + "," + this.width + "," + this.height;
        }

        /// <summary>
        /// Compares two rectangles; all empty rectangles are equal.
        /// </summary>
        public static bool operator ==(Rect a, Rect b)
        {
            if (a.IsEmpty || b.IsEmpty)
            {
                return a.IsEmpty && b.IsEmpty;
            }

            return a.x.Equals(b.x) && a.y.Equals(b.y) && a.width.Equals(b.width) && a.height.Equals(b.height);
        }

        /// <summary>
        /// Compares two rectangles.
        /// </summary>
        public static bool operator !=(Rect a, Rect b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Converts a System.Drawing rectangle.
        /// </summary>
        public static explicit operator Rect(System.Drawing.Rectangle r)
        {
            return new Rect(r.X, r.Y, Math.Max(r.Width, 0), Math.Max(r.Height, 0));
        }

        /// <summary>
        /// Converts to a System.Drawing rectangle, rounding; the empty rectangle gives Rectangle.Empty.
        /// </summary>
        public static explicit operator System.Drawing.Rectangle(Rect r)
        {
            if (r.IsEmpty)
            {
                return System.Drawing.Rectangle.Empty;
            }

            return new System.Drawing.Rectangle((int)Math.Round(r.x), (int)Math.Round(r.y), (int)Math.Round(r.width), (int)Math.Round(r.height));
        }

        /// <summary>
        /// Converts a System.Drawing floating point rectangle.
        /// </summary>
        public static explicit operator Rect(System.Drawing.RectangleF r)
        {
            return new Rect(r.X, r.Y, Math.Max(r.Width, 0), Math.Max(r.Height, 0));
        }

        /// <summary>
        /// Converts to a System.Drawing floating point rectangle; the empty rectangle gives RectangleF.Empty.
        /// </summary>
        public static explicit operator System.Drawing.RectangleF(Rect r)
        {
            return r.IsEmpty ? System.Drawing.RectangleF.Empty : new System.Drawing.RectangleF((float)r.x, (float)r.y, (float)r.width, (float)r.height);
        }
    }
}

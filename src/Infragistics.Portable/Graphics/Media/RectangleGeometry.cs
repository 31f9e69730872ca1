using System;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A rectangle.
    /// </summary>
    public class RectangleGeometry : Geometry
    {
        /// <summary>
        /// Gets or sets the rectangle.
        /// </summary>
        public Rect Rect { get; set; }

        /// <summary>
        /// Returns a copy holding the bounds of the mapped corners.
        /// </summary>
        public override Geometry Duplicate(Matrix matrix)
        {
            if (this.Rect.IsEmpty)
            {
                return new RectangleGeometry() { Rect = Rect.Empty };
            }

            Point a = matrix.Transform(new Point(this.Rect.Left, this.Rect.Top));
            Point b = matrix.Transform(new Point(this.Rect.Right, this.Rect.Bottom));
            Point c = matrix.Transform(new Point(this.Rect.Left, this.Rect.Bottom));
            Point d = matrix.Transform(new Point(this.Rect.Right, this.Rect.Top));
            double left = Math.Min(Math.Min(a.X, b.X), Math.Min(c.X, d.X));
            double top = Math.Min(Math.Min(a.Y, b.Y), Math.Min(c.Y, d.Y));
            double right = Math.Max(Math.Max(a.X, b.X), Math.Max(c.X, d.X));
            double bottom = Math.Max(Math.Max(a.Y, b.Y), Math.Max(c.Y, d.Y));
            return new RectangleGeometry() { Rect = new Rect(left, top, right - left, bottom - top) };
        }
    }
}

using System;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Rotates points clockwise (on screen) by <see cref="Angle"/> degrees about (CenterX, CenterY).
    /// </summary>
    public class RotateTransform : Transform
    {
        /// <summary>
        /// Gets or sets the angle in degrees.
        /// </summary>
        public double Angle { get; set; }

        /// <summary>
        /// Gets or sets the X coordinate of the centre of rotation.
        /// </summary>
        public double CenterX { get; set; }

        /// <summary>
        /// Gets or sets the Y coordinate of the centre of rotation.
        /// </summary>
        public double CenterY { get; set; }

        /// <summary>
        /// Gets the rotation matrix.
        /// </summary>
        public override Matrix Value
        {
            get
            {
                double radians = this.Angle * Math.PI / 180.0;
                double cos = Math.Cos(radians);
                double sin = Math.Sin(radians);
                return new Matrix(
                    cos, sin, -sin, cos,
                    this.CenterX - this.CenterX * cos + this.CenterY * sin,
                    this.CenterY - this.CenterX * sin - this.CenterY * cos);
            }
        }
    }
}

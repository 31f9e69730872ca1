using System;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// The direction in which an arc is drawn.
    /// </summary>
    public enum SweepDirection
    {
        /// <summary>Decreasing angles (on screen).</summary>
        Counterclockwise,

        /// <summary>Increasing angles (on screen).</summary>
        Clockwise
    }

    /// <summary>
    /// An elliptical arc to <see cref="Point"/>.
    /// </summary>
    public class ArcSegment : PathSegment
    {
        /// <summary>
        /// Gets or sets the end point.
        /// </summary>
        public Point Point { get; set; }

        /// <summary>
        /// Gets or sets the radii of the ellipse.
        /// </summary>
        public Size Size { get; set; }

        /// <summary>
        /// Gets or sets whether the arc spans more than 180 degrees.
        /// </summary>
        public bool IsLargeArc { get; set; }

        /// <summary>
        /// Gets or sets the drawing direction.
        /// </summary>
        public SweepDirection SweepDirection { get; set; }

        /// <summary>
        /// Gets or sets the rotation of the ellipse's X axis in degrees.
        /// </summary>
        public double RotationAngle { get; set; }

        /// <summary>
        /// Returns a copy mapped through the matrix: end point mapped, radii scaled, a mirroring matrix reverses the direction.
        /// </summary>
        public override PathSegment Duplicate(Matrix matrix)
        {
            Size scale = Geometry.ScaleOf(matrix);
            bool mirrored = matrix.M11 * matrix.M22 - matrix.M12 * matrix.M21 < 0;
            return new ArcSegment()
            {
                Point = Geometry.Map(matrix, this.Point),
                Size = new Size(this.Size.Width * scale.Width, this.Size.Height * scale.Height),
                IsLargeArc = this.IsLargeArc,
                SweepDirection = mirrored
                    ? (this.SweepDirection == SweepDirection.Clockwise ? SweepDirection.Counterclockwise : SweepDirection.Clockwise)
                    : this.SweepDirection,
                RotationAngle = this.RotationAngle + Math.Atan2(matrix.M12, matrix.M11) * 180.0 / Math.PI
            };
        }
    }
}

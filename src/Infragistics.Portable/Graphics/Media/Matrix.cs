namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A 2D affine matrix; a point (x, y) maps to (x * M11 + y * M21 + OffsetX, x * M12 + y * M22 + OffsetY).
    /// </summary>
    public struct Matrix
    {
        /// <summary>
        /// Creates a matrix from its six values.
        /// </summary>
        public Matrix(double m11, double m12, double m21, double m22, double offsetX, double offsetY)
            : this()
        {
            this.M11 = m11;
            this.M12 = m12;
            this.M21 = m21;
            this.M22 = m22;
            this.OffsetX = offsetX;
            this.OffsetY = offsetY;
        }

        /// <summary>
        /// Gets the identity matrix.
        /// </summary>
        public static Matrix Identity
        {
            get { return new Matrix(1, 0, 0, 1, 0, 0); }
        }

        /// <summary>Gets or sets the first row, first column value.</summary>
        public double M11 { get; set; }

        /// <summary>Gets or sets the first row, second column value.</summary>
        public double M12 { get; set; }

        /// <summary>Gets or sets the second row, first column value.</summary>
        public double M21 { get; set; }

        /// <summary>Gets or sets the second row, second column value.</summary>
        public double M22 { get; set; }

        /// <summary>Gets or sets the X translation.</summary>
        public double OffsetX { get; set; }

        /// <summary>Gets or sets the Y translation.</summary>
        public double OffsetY { get; set; }

        /// <summary>
        /// Returns the matrix that applies <paramref name="first"/>, then <paramref name="second"/>.
        /// </summary>
        public static Matrix Multiply(Matrix first, Matrix second)
        {
            return new Matrix(
                first.M11 * second.M11 + first.M12 * second.M21,
                first.M11 * second.M12 + first.M12 * second.M22,
                first.M21 * second.M11 + first.M22 * second.M21,
                first.M21 * second.M12 + first.M22 * second.M22,
                first.OffsetX * second.M11 + first.OffsetY * second.M21 + second.OffsetX,
                first.OffsetX * second.M12 + first.OffsetY * second.M22 + second.OffsetY);
        }

        /// <summary>
        /// Returns the mapped point.
        /// </summary>
        public Point Transform(Point point)
        {
            return new Point(
                point.X * this.M11 + point.Y * this.M21 + this.OffsetX,
                point.X * this.M12 + point.Y * this.M22 + this.OffsetY);
        }
    }
}

namespace Infragistics.Portable
{
    /// <summary>
    /// A width and a height.
    /// </summary>
    public struct Size
    {
        /// <summary>
        /// Creates a size.
        /// </summary>
        public Size(double width, double height)
            : this()
        {
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        public double Height { get; set; }
    }
}

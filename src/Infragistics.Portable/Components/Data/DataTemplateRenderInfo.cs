namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Where and what a template draws.
    /// </summary>
    public class DataTemplateRenderInfo
    {
        /// <summary>
        /// Gets or sets the pass.
        /// </summary>
        public DataTemplatePassInfo PassInfo { get; set; }

        /// <summary>
        /// Gets or sets the target to draw into.
        /// </summary>
        public object Context { get; set; }

        /// <summary>
        /// Gets or sets the data item.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Gets or sets the available width.
        /// </summary>
        public double AvailableWidth { get; set; }

        /// <summary>
        /// Gets or sets the available height.
        /// </summary>
        public double AvailableHeight { get; set; }

        /// <summary>
        /// Gets or sets the X position to draw at.
        /// </summary>
        public double XPosition { get; set; }

        /// <summary>
        /// Gets or sets the Y position to draw at.
        /// </summary>
        public double YPosition { get; set; }
    }
}

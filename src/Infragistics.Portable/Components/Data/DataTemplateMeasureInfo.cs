namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Input and result of measuring a data item.
    /// </summary>
    public class DataTemplateMeasureInfo
    {
        /// <summary>
        /// Gets or sets the pass.
        /// </summary>
        public DataTemplatePassInfo PassInfo { get; set; }

        /// <summary>
        /// Gets or sets the target the item will be drawn into.
        /// </summary>
        public object Context { get; set; }

        /// <summary>
        /// Gets or sets the data item.
        /// </summary>
        public object Data { get; set; }

        /// <summary>
        /// Gets or sets the measured width (NaN before measuring).
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the measured height (NaN before measuring).
        /// </summary>
        public double Height { get; set; }
    }
}

namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Draws a data item: <see cref="Measure"/> gives its size, <see cref="Render"/> draws it.
    /// </summary>
    public class DataTemplate
    {
        /// <summary>
        /// Gets or sets the handler that draws the item.
        /// </summary>
        public DataTemplateRenderHandler Render { get; set; }

        /// <summary>
        /// Gets or sets the handler that measures the item.
        /// </summary>
        public DataTemplateMeasureHandler Measure { get; set; }
    }
}

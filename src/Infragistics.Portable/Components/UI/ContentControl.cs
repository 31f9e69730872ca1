using Infragistics.Portable.Components.Data;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// A control that shows a content object through a template.
    /// </summary>
    public class ContentControl : Control
    {
        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        public object Content { get; set; }

        /// <summary>
        /// Gets or sets the template that measures and renders the content.
        /// </summary>
        public DataTemplate ContentTemplate { get; set; }
    }
}

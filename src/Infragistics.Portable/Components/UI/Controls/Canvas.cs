using System.Collections.Generic;

namespace Infragistics.Portable.Components.UI.Controls
{
    /// <summary>
    /// An element holding children placed by their canvas offsets.
    /// </summary>
    public class Canvas : UIElement
    {
        /// <summary>
        /// Creates an empty canvas.
        /// </summary>
        public Canvas()
        {
            this.Children = new List<UIElement>();
        }

        /// <summary>
        /// Gets the children.
        /// </summary>
        public List<UIElement> Children { get; private set; }
    }
}

using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// Base of the drawable shapes: fill and outline.
    /// </summary>
    public abstract class Shape : UIElement
    {
        /// <summary>
        /// Creates a shape with a one pixel outline.
        /// </summary>
        protected Shape()
        {
            this.StrokeThickness = 1.0;
        }

        /// <summary>
        /// Gets or sets the fill brush.
        /// </summary>
        public Brush Fill { get; set; }

        /// <summary>
        /// Gets or sets the outline brush.
        /// </summary>
        public Brush Stroke { get; set; }

        /// <summary>
        /// Gets or sets the outline thickness.
        /// </summary>
        public double StrokeThickness { get; set; }

        /// <summary>
        /// Gets or sets the dash pattern, in multiples of the thickness (null for solid).
        /// </summary>
        public DoubleCollection StrokeDashArray { get; set; }

        /// <summary>
        /// Gets or sets the cap of each dash.
        /// </summary>
        public PenLineCap StrokeDashCap { get; set; }

        /// <summary>
        /// Gets or sets the cap at the start of the outline.
        /// </summary>
        public PenLineCap StrokeStartLineCap { get; set; }

        /// <summary>
        /// Gets or sets the cap at the end of the outline.
        /// </summary>
        public PenLineCap StrokeEndLineCap { get; set; }
    }
}

using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Appearance values applied over a shape's own; a null brush or a NaN number leaves the shape's value.
    /// </summary>
    public class Style
    {
        /// <summary>
        /// Creates a style that sets nothing.
        /// </summary>
        public Style()
        {
            this.StrokeThickness = double.NaN;
            this.Opacity = double.NaN;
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
        /// Gets or sets the opacity, from 0 to 1.
        /// </summary>
        public double Opacity { get; set; }
    }
}

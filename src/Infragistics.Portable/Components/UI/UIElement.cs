using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Base of the visual elements: visibility, opacity, placement on the canvas, size and render transform.
    /// </summary>
    public class UIElement : DependencyObject
    {
        /// <summary>
        /// Identifies the <see cref="Visibility"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register(
            "Visibility", typeof(Visibility), typeof(UIElement), new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Identifies the <see cref="Opacity"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty OpacityProperty = DependencyProperty.Register(
            "Opacity", typeof(double), typeof(UIElement), new PropertyMetadata(1.0));

        /// <summary>
        /// Creates an element with no size set.
        /// </summary>
        public UIElement()
        {
            this.Width = double.NaN;
            this.Height = double.NaN;
        }

        /// <summary>
        /// Gets or sets whether the element is shown.
        /// </summary>
        public Visibility Visibility
        {
            get { return (Visibility)this.GetValue(VisibilityProperty); }
            set { this.SetValue(VisibilityProperty, value); }
        }

        /// <summary>
        /// Gets or sets the opacity, from 0 to 1.
        /// </summary>
        public double Opacity
        {
            get { return (double)this.GetValue(OpacityProperty); }
            set { this.SetValue(OpacityProperty, value); }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the X offset of the element on its canvas.
        /// </summary>
        public double CanvasLeft { get; set; }

        /// <summary>
        /// Gets or sets the Y offset of the element on its canvas.
        /// </summary>
        public double CanvasTop { get; set; }

        /// <summary>
        /// Gets or sets the width (NaN when not set).
        /// </summary>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height (NaN when not set).
        /// </summary>
        public double Height { get; set; }

        /// <summary>
        /// Gets or sets the transform applied to the element's own coordinates before its canvas offset.
        /// </summary>
        public Transform RenderTransform { get; set; }

        /// <summary>
        /// Gets or sets the data item the element shows.
        /// </summary>
        public object DataContext { get; set; }
    }
}

using System.ComponentModel;
using PortableStyle = Infragistics.Portable.Components.UI.Style;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The look of a chart element: fill, outline, outline thickness and opacity; NaN numbers and null brushes leave the element's own values.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Style
    {
        private Brush fill;
        private Brush stroke;
        private double strokeThickness = double.NaN;
        private double opacity = double.NaN;

        /// <summary>
        /// Raised after a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The brush that fills the element.
        /// </summary>
        [DefaultValue(null)]
        [TypeConverter(typeof(Design.BrushConverter))]
        public Brush Fill
        {
            get { return this.fill; }
            set { this.Set(ref this.fill, value, "Fill"); }
        }

        /// <summary>
        /// The brush that outlines the element.
        /// </summary>
        [DefaultValue(null)]
        [TypeConverter(typeof(Design.BrushConverter))]
        public Brush Stroke
        {
            get { return this.stroke; }
            set { this.Set(ref this.stroke, value, "Stroke"); }
        }

        /// <summary>
        /// The thickness of the outline.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double StrokeThickness
        {
            get { return this.strokeThickness; }
            set { this.Set(ref this.strokeThickness, value, "StrokeThickness"); }
        }

        /// <summary>
        /// The opacity, from 0 to 1.
        /// </summary>
        [DefaultValue(double.NaN)]
        public double Opacity
        {
            get { return this.opacity; }
            set { this.Set(ref this.opacity, value, "Opacity"); }
        }

        /// <summary>
        /// Makes a style from the engine's style; null gives null.
        /// </summary>
        public static Style FromStyle(PortableStyle style)
        {
            return style == null ? null : new Style()
            {
                fill = Brush.FromBrush(style.Fill),
                stroke = Brush.FromBrush(style.Stroke),
                strokeThickness = style.StrokeThickness,
                opacity = style.Opacity
            };
        }

        /// <summary>
        /// Makes the engine's style with these values.
        /// </summary>
        public PortableStyle ToStyle()
        {
            return new PortableStyle()
            {
                Fill = Brush.ToBrush(this.fill),
                Stroke = Brush.ToBrush(this.stroke),
                StrokeThickness = this.strokeThickness,
                Opacity = this.opacity
            };
        }

        /// <summary>
        /// Makes the engine's style; null gives null.
        /// </summary>
        public static implicit operator PortableStyle(Style style)
        {
            return style == null ? null : style.ToStyle();
        }

        private void Set<T>(ref T field, T value, string name)
        {
            if (!Equals(field, value))
            {
                field = value;
                PropertyChangedEventHandler handler = this.PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }
}

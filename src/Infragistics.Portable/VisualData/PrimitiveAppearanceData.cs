using System.Text;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// The appearance of a drawn shape.
    /// </summary>
    public class PrimitiveAppearanceData
    {
        /// <summary>
        /// Creates an opaque, visible appearance without colours.
        /// </summary>
        public PrimitiveAppearanceData()
        {
            this.Opacity = 1.0;
            this.DashArray = new DoubleCollection();
        }

        /// <summary>
        /// Gets or sets the fill colour.
        /// </summary>
        public Color Fill { get; set; }

        /// <summary>
        /// Gets or sets the outline colour.
        /// </summary>
        public Color Stroke { get; set; }

        /// <summary>
        /// Gets or sets the outline thickness.
        /// </summary>
        public double StrokeThickness { get; set; }

        /// <summary>
        /// Gets or sets the opacity.
        /// </summary>
        public double Opacity { get; set; }

        /// <summary>
        /// Gets or sets whether the shape is shown.
        /// </summary>
        public Visibility Visibility { get; set; }

        /// <summary>
        /// Gets or sets the dash pattern (empty for solid).
        /// </summary>
        public DoubleCollection DashArray { get; set; }

        /// <summary>
        /// Returns the appearance of the shape (the default appearance for null).
        /// </summary>
        public static PrimitiveAppearanceData FromShape(Shape shape)
        {
            PrimitiveAppearanceData data = new PrimitiveAppearanceData();
            if (shape != null)
            {
                data.Fill = shape.Fill != null ? shape.Fill.Color : default(Color);
                data.Stroke = shape.Stroke != null ? shape.Stroke.Color : default(Color);
                data.StrokeThickness = shape.StrokeThickness;
                data.Opacity = shape.Opacity;
                data.Visibility = shape.Visibility;
                if (shape.StrokeDashArray != null)
                {
                    data.DashArray.AddRange(shape.StrokeDashArray);
                }
            }

            return data;
        }

        /// <summary>
        /// Serializes the appearance to a javascript presentation.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder("{ ");
            sb.Append("fill: " + VisualDataSerializer.Serialize(this.Fill));
            sb.Append(", stroke: " + VisualDataSerializer.Serialize(this.Stroke));
            sb.Append(", strokeThickness: " + VisualDataSerializer.Serialize(this.StrokeThickness));
            sb.Append(", opacity: " + VisualDataSerializer.Serialize(this.Opacity));
            sb.Append(", visibility: " + (this.Visibility == Visibility.Visible ? "true" : "false"));
            sb.Append(", dashArray: [");
            for (int i = 0; this.DashArray != null && i < this.DashArray.Count; i++)
            {
                sb.Append((i > 0 ? ", " : string.Empty) + VisualDataSerializer.Serialize(this.DashArray[i]));
            }

            sb.Append("] }");
            return sb.ToString();
        }
    }
}

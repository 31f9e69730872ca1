using System.Collections.Generic;
using System.Text;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A drawn shape exported as data: its tags, its appearance and its points in container pixels
    /// (after its render transform and canvas offset), or relative to a viewport once scaled.
    /// </summary>
    public abstract class PrimitiveVisualData
    {
        /// <summary>
        /// Creates the data of a shape, tagged with the given tag.
        /// </summary>
        protected PrimitiveVisualData(string tag, Shape shape)
        {
            this.Tags = new List<string>();
            if (tag != null)
            {
                this.Tags.Add(tag);
            }

            this.Appearance = PrimitiveAppearanceData.FromShape(shape);
        }

        /// <summary>
        /// Gets the tags naming the role of the shape.
        /// </summary>
        public List<string> Tags { get; private set; }

        /// <summary>
        /// Gets or sets the appearance.
        /// </summary>
        public PrimitiveAppearanceData Appearance { get; set; }

        /// <summary>
        /// Gets the kind of shape: "Path", "Line", "Rectangle", "Polygon" or "Polyline".
        /// </summary>
        public abstract string Type { get; }

        /// <summary>
        /// Makes the points relative to the viewport (0 to 1 across it).
        /// </summary>
        public abstract void ScaleByViewport(Rect viewport);

        /// <summary>
        /// Adds the point lists of the shape (one per figure or line) to <paramref name="points"/>.
        /// </summary>
        public abstract void GetPointsOverride(List<List<Point>> points, GetPointsSettings settings);

        /// <summary>
        /// Serializes the shape to a javascript presentation.
        /// </summary>
        public string Serialize()
        {
            StringBuilder sb = new StringBuilder("{ type: \"" + this.Type + "\", tags: [");
            for (int i = 0; i < this.Tags.Count; i++)
            {
                sb.Append((i > 0 ? ", " : string.Empty) + VisualDataSerializer.Serialize(this.Tags[i]));
            }

            sb.Append("], appearance: " + (this.Appearance != null ? this.Appearance.Serialize() : "null"));
            sb.Append(", " + this.SerializeDataOverride() + " }");
            return sb.ToString();
        }

        /// <summary>
        /// Returns the shape's own members in javascript presentation ("name: value, ...").
        /// </summary>
        protected abstract string SerializeDataOverride();

        /// <summary>
        /// Returns the matrix from the shape's coordinates to its container's: its render transform, then its canvas offset.
        /// </summary>
        protected static Matrix ToContainer(Shape shape)
        {
            Matrix matrix = shape.RenderTransform != null ? shape.RenderTransform.Value : Matrix.Identity;
            matrix.OffsetX += double.IsNaN(shape.CanvasLeft) ? 0 : shape.CanvasLeft;
            matrix.OffsetY += double.IsNaN(shape.CanvasTop) ? 0 : shape.CanvasTop;
            return matrix;
        }

        /// <summary>
        /// Returns the matrix that maps the viewport onto the unit square.
        /// </summary>
        protected static Matrix ToViewport(Rect viewport)
        {
            return new Matrix(1 / viewport.Width, 0, 0, 1 / viewport.Height, -viewport.Left / viewport.Width, -viewport.Top / viewport.Height);
        }

        /// <summary>
        /// Returns copies of the points mapped through the matrix.
        /// </summary>
        protected static List<Point> Map(Matrix matrix, IEnumerable<Point> points)
        {
            List<Point> result = new List<Point>();
            if (points != null)
            {
                foreach (Point point in points)
                {
                    result.Add(point == null ? null : matrix.Transform(point));
                }
            }

            return result;
        }
    }
}

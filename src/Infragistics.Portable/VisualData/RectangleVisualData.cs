using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A drawn rectangle: its bounds in container pixels and its corner radii.
    /// </summary>
    public class RectangleVisualData : PrimitiveVisualData
    {
        /// <summary>
        /// Creates the data of the rectangle (placed at its canvas offset, sized by its Width and Height).
        /// </summary>
        public RectangleVisualData(string tag, Rectangle rectangle)
            : base(tag, rectangle)
        {
            if (rectangle != null)
            {
                double width = double.IsNaN(rectangle.Width) ? 0 : rectangle.Width;
                double height = double.IsNaN(rectangle.Height) ? 0 : rectangle.Height;
                this.SetBounds(new Rect(0, 0, width, height), ToContainer(rectangle));
                this.RadiusX = rectangle.RadiusX;
                this.RadiusY = rectangle.RadiusY;
            }
        }

        /// <summary>Gets or sets the left side.</summary>
        public double X { get; set; }

        /// <summary>Gets or sets the top side.</summary>
        public double Y { get; set; }

        /// <summary>Gets or sets the width.</summary>
        public double Width { get; set; }

        /// <summary>Gets or sets the height.</summary>
        public double Height { get; set; }

        /// <summary>Gets or sets the horizontal corner radius.</summary>
        public double RadiusX { get; set; }

        /// <summary>Gets or sets the vertical corner radius.</summary>
        public double RadiusY { get; set; }

        /// <summary>
        /// Gets "Rectangle".
        /// </summary>
        public override string Type
        {
            get { return "Rectangle"; }
        }

        /// <summary>
        /// Makes the bounds relative to the viewport.
        /// </summary>
        public override void ScaleByViewport(Rect viewport)
        {
            this.SetBounds(new Rect(this.X, this.Y, this.Width, this.Height), ToViewport(viewport));
        }

        /// <summary>
        /// Adds the corners, clockwise from the top left, as one list.
        /// </summary>
        public override void GetPointsOverride(List<List<Point>> points, GetPointsSettings settings)
        {
            points.Add(new List<Point>()
            {
                new Point(this.X, this.Y), new Point(this.X + this.Width, this.Y),
                new Point(this.X + this.Width, this.Y + this.Height), new Point(this.X, this.Y + this.Height)
            });
        }

        /// <summary>
        /// Returns the bounds and radii in javascript presentation.
        /// </summary>
        protected override string SerializeDataOverride()
        {
            return "x: " + VisualDataSerializer.Serialize(this.X) + ", y: " + VisualDataSerializer.Serialize(this.Y) +
                ", width: " + VisualDataSerializer.Serialize(this.Width) + ", height: " + VisualDataSerializer.Serialize(this.Height) +
                ", radiusX: " + VisualDataSerializer.Serialize(this.RadiusX) + ", radiusY: " + VisualDataSerializer.Serialize(this.RadiusY);
        }

        private void SetBounds(Rect bounds, Matrix matrix)
        {
            Rect mapped = ((RectangleGeometry)new RectangleGeometry() { Rect = bounds }.Duplicate(matrix)).Rect;
            this.X = mapped.X;
            this.Y = mapped.Y;
            this.Width = mapped.Width;
            this.Height = mapped.Height;
        }
    }
}

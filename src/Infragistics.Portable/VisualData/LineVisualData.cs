using System.Collections.Generic;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A drawn straight line in container pixels.
    /// </summary>
    public class LineVisualData : PrimitiveVisualData
    {
        /// <summary>
        /// Creates the data of the line.
        /// </summary>
        public LineVisualData(string tag, Line line)
            : base(tag, line)
        {
            if (line != null)
            {
                Matrix matrix = ToContainer(line);
                this.SetEnds(matrix.Transform(new Point(line.X1, line.Y1)), matrix.Transform(new Point(line.X2, line.Y2)));
            }
        }

        /// <summary>Gets or sets the X coordinate of the start.</summary>
        public double X1 { get; set; }

        /// <summary>Gets or sets the Y coordinate of the start.</summary>
        public double Y1 { get; set; }

        /// <summary>Gets or sets the X coordinate of the end.</summary>
        public double X2 { get; set; }

        /// <summary>Gets or sets the Y coordinate of the end.</summary>
        public double Y2 { get; set; }

        /// <summary>
        /// Gets "Line".
        /// </summary>
        public override string Type
        {
            get { return "Line"; }
        }

        /// <summary>
        /// Makes the ends relative to the viewport.
        /// </summary>
        public override void ScaleByViewport(Rect viewport)
        {
            Matrix matrix = ToViewport(viewport);
            this.SetEnds(matrix.Transform(new Point(this.X1, this.Y1)), matrix.Transform(new Point(this.X2, this.Y2)));
        }

        /// <summary>
        /// Adds the two ends as one list.
        /// </summary>
        public override void GetPointsOverride(List<List<Point>> points, GetPointsSettings settings)
        {
            points.Add(new List<Point>() { new Point(this.X1, this.Y1), new Point(this.X2, this.Y2) });
        }

        /// <summary>
        /// Returns the ends in javascript presentation.
        /// </summary>
        protected override string SerializeDataOverride()
        {
            return "x1: " + VisualDataSerializer.Serialize(this.X1) + ", y1: " + VisualDataSerializer.Serialize(this.Y1) +
                ", x2: " + VisualDataSerializer.Serialize(this.X2) + ", y2: " + VisualDataSerializer.Serialize(this.Y2);
        }

        private void SetEnds(Point start, Point end)
        {
            this.X1 = start.X;
            this.Y1 = start.Y;
            this.X2 = end.X;
            this.Y2 = end.Y;
        }
    }
}

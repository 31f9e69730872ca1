using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using PMatrix = Infragistics.Portable.Graphics.Media.Matrix;
using Shape = Infragistics.Portable.Graphics.Shapes.Shape;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// One recorded drawing of a layer, held as System.Drawing objects: a filled and outlined path, a text, or the
    /// erasing of a rectangle.
    /// </summary>
    internal sealed class GDIPrimitive : IDisposable
    {
        private GraphicsPath fillPath;
        private GraphicsPath strokePath;
        private System.Drawing.Brush fill;
        private Pen pen;
        private string text;
        private Font font;
        private PointF location;
        private System.Drawing.Drawing2D.Matrix transform;
        private Region clip;

        private GDIPrimitive()
        {
        }

        /// <summary>
        /// Gets the area drawn (or erased), in container pixels.
        /// </summary>
        public RectangleF Bounds { get; private set; }

        /// <summary>
        /// Gets whether this erases its bounds.
        /// </summary>
        public bool IsClear { get; private set; }

        /// <summary>
        /// Records the geometry in the shape's appearance, or returns null when nothing would show.
        /// </summary>
        public static GDIPrimitive FromGeometry(Geometry geometry, Shape appearance, PMatrix matrix)
        {
            GDIPrimitive result = new GDIPrimitive() { strokePath = new GraphicsPath(), fillPath = new GraphicsPath(), transform = GDIConvert.ToMatrix(matrix) };
            GDIConvert.AddGeometry(geometry, result.strokePath, result.fillPath);
            if (result.strokePath.PointCount == 0)
            {
                result.Dispose();
                return null;
            }

            RectangleF local = result.strokePath.GetBounds();
            result.fill = result.fillPath.PointCount > 0 ? GDIConvert.ToBrush(appearance.Fill, appearance.Opacity, local) : null;
            result.pen = GDIConvert.ToPen(appearance, appearance.Opacity, local);
            if (result.fill == null && result.pen == null)
            {
                result.Dispose();
                return null;
            }

            RectangleF bounds = result.strokePath.GetBounds(result.transform);
            float grow = result.pen == null ? 1f : result.pen.Width * Math.Max(1f, (float)Math.Sqrt(Math.Abs(result.transform.Elements[0] * result.transform.Elements[3]))) + 1f;
            bounds.Inflate(grow, grow);
            result.Bounds = bounds;
            return result;
        }

        /// <summary>
        /// Records the text block in the font, or returns null when it has no paint.
        /// </summary>
        public static GDIPrimitive FromText(TextBlock block, FontInfo fontInfo, PMatrix matrix)
        {
            Font font = GDIConvert.GetFont(fontInfo);
            RectangleF local = new RectangleF(
                (float)block.CanvasLeft, (float)block.CanvasTop, (float)GDIConvert.MeasureTextWidth(block.Text, fontInfo), font.GetHeight(96f));
            System.Drawing.Brush fill = GDIConvert.ToBrush(block.Fill ?? new Infragistics.Portable.Graphics.Media.Brush() { Fill = "black" }, block.Opacity, local);
            if (fill == null)
            {
                return null;
            }

            GDIPrimitive result = new GDIPrimitive() { text = block.Text, font = font, fill = fill, location = local.Location, transform = GDIConvert.ToMatrix(matrix) };
            using (GraphicsPath box = new GraphicsPath())
            {
                box.AddRectangle(local);
                RectangleF bounds = box.GetBounds(result.transform);
                bounds.Inflate(1f, 1f);
                result.Bounds = bounds;
            }

            return result;
        }

        /// <summary>
        /// Records the erasing of the rectangle.
        /// </summary>
        public static GDIPrimitive FromClear(RectangleF rect)
        {
            return new GDIPrimitive() { IsClear = true, Bounds = rect };
        }

        /// <summary>
        /// Clips the drawing to the region (in container pixels, shared and not disposed here) within the bounds.
        /// </summary>
        public void ClipTo(Region region, RectangleF bounds)
        {
            this.clip = region;
            this.Bounds = RectangleF.Intersect(this.Bounds, bounds);
        }

        /// <summary>
        /// Replays the drawing on the graphics.
        /// </summary>
        public void Draw(Graphics g)
        {
            if (this.IsClear)
            {
                CompositingMode mode = g.CompositingMode;
                g.CompositingMode = CompositingMode.SourceCopy;
                using (SolidBrush clear = new SolidBrush(System.Drawing.Color.Transparent))
                {
                    g.FillRectangle(clear, this.Bounds);
                }

                g.CompositingMode = mode;
                return;
            }

            GraphicsState state = g.Save();
            if (this.clip != null)
            {
                g.SetClip(this.clip, CombineMode.Intersect);
            }

            g.MultiplyTransform(this.transform);
            if (this.text != null)
            {
                g.DrawString(this.text, this.font, this.fill, this.location, GDIConvert.TextFormat);
            }
            else
            {
                if (this.fill != null)
                {
                    g.FillPath(this.fill, this.fillPath);
                }

                if (this.pen != null)
                {
                    g.DrawPath(this.pen, this.strokePath);
                }
            }

            g.Restore(state);
        }

        /// <summary>
        /// Releases the System.Drawing objects (fonts are shared and kept).
        /// </summary>
        public void Dispose()
        {
            foreach (IDisposable item in new IDisposable[] { this.fillPath, this.strokePath, this.fill, this.pen, this.transform })
            {
                if (item != null)
                {
                    item.Dispose();
                }
            }
        }
    }
}

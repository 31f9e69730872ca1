using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics
{
    /// <summary>
    /// Draws shapes and text on one layer through an <see cref="IRenderer"/>, keeping a transform, a font and a clip that
    /// <see cref="Save"/> and <see cref="Restore"/> stack. Collapsed elements are not drawn. Geometry shapes use their own
    /// coordinates; rectangles and text blocks are placed at (CanvasLeft, CanvasTop). A shape's RenderTransform is not
    /// applied here: callers apply it with <see cref="ApplyTransform"/>.
    /// </summary>
    public class RenderingContext
    {
        private readonly Stack<Tuple<Matrix, FontInfo, Geometry[]>> saved = new Stack<Tuple<Matrix, FontInfo, Geometry[]>>();
        private Matrix transform = Matrix.Identity;
        private FontInfo font;
        private Geometry[] clip = new Geometry[0];

        /// <summary>
        /// Creates a context drawing through the renderer (null draws nothing).
        /// </summary>
        public RenderingContext(IRenderer renderer)
        {
            this.Renderer = renderer;
        }

        /// <summary>
        /// Gets the renderer.
        /// </summary>
        public IRenderer Renderer { get; private set; }

        /// <summary>
        /// Gets whether drawing has any effect.
        /// </summary>
        public bool ShouldRender
        {
            get { return this.Renderer != null; }
        }

        /// <summary>
        /// Draws the path's geometry.
        /// </summary>
        public void RenderPath(Path path)
        {
            this.Draw(path, path.Data);
        }

        /// <summary>
        /// Draws the closed polygon through its points.
        /// </summary>
        public void RenderPolygon(Polygon polygon)
        {
            this.Draw(polygon, Figure(polygon.Points, true));
        }

        /// <summary>
        /// Draws the open polyline through its points.
        /// </summary>
        public void RenderPolyline(Polyline polyline)
        {
            this.Draw(polyline, Figure(polyline.Points, false));
        }

        /// <summary>
        /// Draws the line.
        /// </summary>
        public void RenderLine(Line line)
        {
            this.Draw(line, new LineGeometry() { StartPoint = new Point(line.X1, line.Y1), EndPoint = new Point(line.X2, line.Y2) });
        }

        /// <summary>
        /// Draws the rectangle at (CanvasLeft, CanvasTop) of its Width and Height, with its corner radii.
        /// </summary>
        public void RenderRectangle(Rectangle rectangle)
        {
            if (double.IsNaN(rectangle.Width) || double.IsNaN(rectangle.Height))
            {
                return;
            }

            Rect r = new Rect(rectangle.CanvasLeft, rectangle.CanvasTop, rectangle.Width, rectangle.Height);
            double rx = Math.Min(rectangle.RadiusX, r.Width / 2), ry = Math.Min(rectangle.RadiusY, r.Height / 2);
            if (rx <= 0 || ry <= 0)
            {
                this.Draw(rectangle, new RectangleGeometry() { Rect = r });
                return;
            }

            PathFigure figure = new PathFigure() { StartPoint = new Point(r.Left + rx, r.Top), IsClosed = true };
            Size radii = new Size(rx, ry);
            figure.Segments.Add(new LineSegment() { Point = new Point(r.Right - rx, r.Top) });
            figure.Segments.Add(new ArcSegment() { Point = new Point(r.Right, r.Top + ry), Size = radii, SweepDirection = SweepDirection.Clockwise });
            figure.Segments.Add(new LineSegment() { Point = new Point(r.Right, r.Bottom - ry) });
            figure.Segments.Add(new ArcSegment() { Point = new Point(r.Right - rx, r.Bottom), Size = radii, SweepDirection = SweepDirection.Clockwise });
            figure.Segments.Add(new LineSegment() { Point = new Point(r.Left + rx, r.Bottom) });
            figure.Segments.Add(new ArcSegment() { Point = new Point(r.Left, r.Bottom - ry), Size = radii, SweepDirection = SweepDirection.Clockwise });
            figure.Segments.Add(new LineSegment() { Point = new Point(r.Left, r.Top + ry) });
            figure.Segments.Add(new ArcSegment() { Point = new Point(r.Left + rx, r.Top), Size = radii, SweepDirection = SweepDirection.Clockwise });
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            this.Draw(rectangle, geometry);
        }

        /// <summary>
        /// Draws the text block in the current font, its top left corner at (CanvasLeft, CanvasTop).
        /// </summary>
        public void RenderTextBlock(TextBlock textBlock)
        {
            if (this.ShouldRender && textBlock.Visibility == Visibility.Visible && !string.IsNullOrEmpty(textBlock.Text))
            {
                this.Renderer.DrawText(textBlock, this.Font, this.transform);
            }
        }

        /// <summary>
        /// Erases this layer's drawing inside the rectangle (mapped through the current transform).
        /// </summary>
        public void ClearRectangle(double left, double top, double width, double height)
        {
            if (!this.ShouldRender || double.IsNaN(left + top + width + height))
            {
                return;
            }

            Point a = this.transform.Transform(new Point(left, top)), b = this.transform.Transform(new Point(left + width, top + height));
            Point c = this.transform.Transform(new Point(left, top + height)), d = this.transform.Transform(new Point(left + width, top));
            double x = Math.Min(Math.Min(a.X, b.X), Math.Min(c.X, d.X)), y = Math.Min(Math.Min(a.Y, b.Y), Math.Min(c.Y, d.Y));
            double right = Math.Max(Math.Max(a.X, b.X), Math.Max(c.X, d.X)), bottom = Math.Max(Math.Max(a.Y, b.Y), Math.Max(c.Y, d.Y));
            this.Renderer.ClearRectangle(new Rect(x, y, right - x, bottom - y));
        }

        /// <summary>
        /// Erases all of this layer's drawing.
        /// </summary>
        public void Clear()
        {
            if (this.ShouldRender)
            {
                this.Renderer.Clear();
            }
        }

        /// <summary>
        /// Pushes the current transform, font and clip.
        /// </summary>
        public void Save()
        {
            this.saved.Push(Tuple.Create(this.transform, this.font, this.clip));
        }

        /// <summary>
        /// Pops the transform, font and clip last pushed by <see cref="Save"/>.
        /// </summary>
        public void Restore()
        {
            if (this.saved.Count > 0)
            {
                Tuple<Matrix, FontInfo, Geometry[]> state = this.saved.Pop();
                this.transform = state.Item1;
                this.font = state.Item2;
                if (state.Item3 != this.clip && this.ShouldRender)
                {
                    this.Renderer.SetClip(state.Item3);
                }

                this.clip = state.Item3;
            }
        }

        /// <summary>
        /// Clips what is drawn next to the inside of the geometry (mapped through the current transform), within the
        /// clips set before; <see cref="Restore"/> lifts it.
        /// </summary>
        public void SetClip(Geometry geometry)
        {
            List<Geometry> clips = new List<Geometry>(this.clip) { geometry.Duplicate(this.transform) };
            this.clip = clips.ToArray();
            if (this.ShouldRender)
            {
                this.Renderer.SetClip(this.clip);
            }
        }

        /// <summary>
        /// Applies the transform to what is drawn next, before the transforms applied so far.
        /// </summary>
        public void ApplyTransform(Transform transform)
        {
            if (transform != null)
            {
                this.transform = Matrix.Multiply(transform.Value, this.transform);
            }
        }

        /// <summary>
        /// Copies the style's set values (non-null brushes, non-NaN numbers) onto the shape.
        /// </summary>
        public void ApplyStyle(Shape shape, Style style)
        {
            if (shape == null || style == null)
            {
                return;
            }

            if (style.Fill != null)
            {
                shape.Fill = style.Fill;
            }

            if (style.Stroke != null)
            {
                shape.Stroke = style.Stroke;
            }

            if (!double.IsNaN(style.StrokeThickness))
            {
                shape.StrokeThickness = style.StrokeThickness;
            }

            if (!double.IsNaN(style.Opacity))
            {
                shape.Opacity = style.Opacity;
            }
        }

        /// <summary>
        /// Sets the font of text drawn and measured next (null for the default font).
        /// </summary>
        public void SetFontInfo(FontInfo font)
        {
            this.font = font;
        }

        /// <summary>
        /// Returns the width in pixels of the text in the current font.
        /// </summary>
        public double MeasureTextWidth(string text)
        {
            return string.IsNullOrEmpty(text) || !this.ShouldRender ? 0.0 : this.Renderer.MeasureTextWidth(text, this.Font);
        }

        private FontInfo Font
        {
            get { return this.font ?? (this.font = FontUtil.GetFont(null)); }
        }

        private static Geometry Figure(PointCollection points, bool closed)
        {
            PathGeometry geometry = new PathGeometry();
            if (points != null && points.Count > 1)
            {
                PolyLineSegment segment = new PolyLineSegment();
                segment.Points.AddRange(points.GetRange(1, points.Count - 1));
                PathFigure figure = new PathFigure() { StartPoint = points[0], IsClosed = closed };
                figure.Segments.Add(segment);
                geometry.Figures.Add(figure);
            }

            return geometry;
        }

        private void Draw(Shape shape, Geometry geometry)
        {
            if (this.ShouldRender && geometry != null && shape.Visibility == Visibility.Visible)
            {
                this.Renderer.DrawGeometry(geometry, shape, this.transform);
            }
        }
    }
}

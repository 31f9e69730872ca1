using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using PBrush = Infragistics.Portable.Graphics.Media.Brush;
using PColor = Infragistics.Portable.Graphics.Media.Color;
using PLinearGradientBrush = Infragistics.Portable.Graphics.Media.LinearGradientBrush;
using PMatrix = Infragistics.Portable.Graphics.Media.Matrix;
using PPoint = Infragistics.Portable.Point;
using Shape = Infragistics.Portable.Graphics.Shapes.Shape;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Turns portable geometry, brushes, outlines and fonts into System.Drawing objects.
    /// </summary>
    internal static class GDIConvert
    {
        private static readonly Dictionary<string, Font> Fonts = new Dictionary<string, Font>();
        private static Graphics measureGraphics;
        private static StringFormat textFormat;

        /// <summary>
        /// Gets the format text is drawn and measured with: no padding, no wrapping, trailing spaces counted.
        /// </summary>
        public static StringFormat TextFormat
        {
            get
            {
                if (textFormat == null)
                {
                    textFormat = (StringFormat)StringFormat.GenericTypographic.Clone();
                    textFormat.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
                }

                return textFormat;
            }
        }

        /// <summary>
        /// Returns the System.Drawing matrix of the portable matrix.
        /// </summary>
        public static System.Drawing.Drawing2D.Matrix ToMatrix(PMatrix m)
        {
            return new System.Drawing.Drawing2D.Matrix((float)m.M11, (float)m.M12, (float)m.M21, (float)m.M22, (float)m.OffsetX, (float)m.OffsetY);
        }

        /// <summary>
        /// Returns the colour with its alpha multiplied by the opacity.
        /// </summary>
        public static System.Drawing.Color ToColor(PColor c, double opacity)
        {
            opacity = double.IsNaN(opacity) ? 1.0 : Math.Max(0.0, Math.Min(1.0, opacity));
            return System.Drawing.Color.FromArgb((int)Math.Round(c.A * opacity), c.R, c.G, c.B);
        }

        /// <summary>
        /// Returns a cached font for the description.
        /// </summary>
        public static Font GetFont(FontInfo info)
        {
            string key = info.FontFamily + "|" + info.FontSize + "|" + info.FontStyle + "|" + info.FontWeight;
            Font font;
            if (!Fonts.TryGetValue(key, out font))
            {
                font = FontUtil.ToFont(info);
                Fonts[key] = font;
            }

            return font;
        }

        /// <summary>
        /// Returns the width in pixels of the text drawn in the font.
        /// </summary>
        public static double MeasureTextWidth(string text, FontInfo font)
        {
            if (measureGraphics == null)
            {
                measureGraphics = Graphics.FromImage(new Bitmap(1, 1));
                measureGraphics.PageUnit = GraphicsUnit.Pixel;
            }

            return measureGraphics.MeasureString(text, GetFont(font), PointF.Empty, TextFormat).Width;
        }

        /// <summary>
        /// Adds the geometry to the outline path, and its filled figures to the fill path.
        /// </summary>
        public static void AddGeometry(Geometry geometry, GraphicsPath stroke, GraphicsPath fill)
        {
            PathGeometry path = geometry as PathGeometry;
            GeometryGroup group = geometry as GeometryGroup;
            LineGeometry line = geometry as LineGeometry;
            RectangleGeometry rectangle = geometry as RectangleGeometry;
            EllipseGeometry ellipse = geometry as EllipseGeometry;
            if (path != null)
            {
                foreach (PathFigure figure in path.Figures)
                {
                    AddFigure(figure, stroke);
                    if (figure.IsFilled)
                    {
                        AddFigure(figure, fill);
                    }
                }
            }
            else if (group != null)
            {
                foreach (Geometry child in group.Children)
                {
                    AddGeometry(child, stroke, fill);
                }
            }
            else if (line != null && line.StartPoint != null && line.EndPoint != null)
            {
                stroke.StartFigure();
                stroke.AddLine(ToPointF(line.StartPoint), ToPointF(line.EndPoint));
            }
            else if (rectangle != null && !rectangle.Rect.IsEmpty)
            {
                stroke.AddRectangle((RectangleF)rectangle.Rect);
                fill.AddRectangle((RectangleF)rectangle.Rect);
            }
            else if (ellipse != null && ellipse.Center != null)
            {
                RectangleF bounds = new RectangleF(
                    (float)(ellipse.Center.X - ellipse.RadiusX), (float)(ellipse.Center.Y - ellipse.RadiusY), (float)(2 * ellipse.RadiusX), (float)(2 * ellipse.RadiusY));
                stroke.AddEllipse(bounds);
                fill.AddEllipse(bounds);
            }
        }

        /// <summary>
        /// Returns the System.Drawing brush painting the portable brush over the bounds (gradients span them), or null for no paint.
        /// </summary>
        public static System.Drawing.Brush ToBrush(PBrush brush, double opacity, RectangleF bounds)
        {
            PLinearGradientBrush gradient = brush as PLinearGradientBrush;
            if (gradient != null && gradient.GradientStops != null && gradient.GradientStops.Length > 0)
            {
                List<GradientStop> stops = new List<GradientStop>(gradient.GradientStops);
                stops.Sort((a, b) => a.Offset.CompareTo(b.Offset));
                float width = Math.Max(bounds.Width, 1f), height = Math.Max(bounds.Height, 1f);
                PointF start = new PointF(bounds.X + (float)gradient.StartPoint.X * width, bounds.Y + (float)gradient.StartPoint.Y * height);
                PointF end = new PointF(bounds.X + (float)gradient.EndPoint.X * width, bounds.Y + (float)gradient.EndPoint.Y * height);
                if (stops.Count == 1 || start == end)
                {
                    return new SolidBrush(ToColor(stops[stops.Count - 1].Color, opacity));
                }

                if (stops[0].Offset > 0)
                {
                    stops.Insert(0, new GradientStop() { Color = stops[0].Color, Offset = 0 });
                }

                if (stops[stops.Count - 1].Offset < 1)
                {
                    stops.Add(new GradientStop() { Color = stops[stops.Count - 1].Color, Offset = 1 });
                }

                ColorBlend blend = new ColorBlend(stops.Count);
                for (int i = 0; i < stops.Count; i++)
                {
                    blend.Colors[i] = ToColor(stops[i].Color, opacity);
                    blend.Positions[i] = (float)Math.Max(0.0, Math.Min(1.0, stops[i].Offset));
                }

                blend.Positions[0] = 0f;
                blend.Positions[stops.Count - 1] = 1f;
                System.Drawing.Drawing2D.LinearGradientBrush result = new System.Drawing.Drawing2D.LinearGradientBrush(start, end, blend.Colors[0], blend.Colors[stops.Count - 1]);
                result.InterpolationColors = blend;
                result.WrapMode = WrapMode.TileFlipXY;
                return result;
            }

            return brush == null || brush.Fill == null ? null : new SolidBrush(ToColor(brush.Color, opacity));
        }

        /// <summary>
        /// Returns the pen of the shape's outline (stroke, thickness, dashes, caps) over the bounds, or null for no outline.
        /// </summary>
        public static Pen ToPen(Shape shape, double opacity, RectangleF bounds)
        {
            if (shape.Stroke == null || !(shape.StrokeThickness > 0))
            {
                return null;
            }

            System.Drawing.Brush brush = ToBrush(shape.Stroke, opacity, bounds);
            if (brush == null)
            {
                return null;
            }

            Pen pen = new Pen(brush, (float)shape.StrokeThickness);
            pen.StartCap = ToCap(shape.StrokeStartLineCap);
            pen.EndCap = ToCap(shape.StrokeEndLineCap);
            pen.DashCap = shape.StrokeDashCap == PenLineCap.Round ? DashCap.Round : shape.StrokeDashCap == PenLineCap.Triangle ? DashCap.Triangle : DashCap.Flat;
            if (shape.StrokeDashArray != null && shape.StrokeDashArray.Count > 0)
            {
                List<float> dashes = new List<float>();
                foreach (double dash in shape.StrokeDashArray)
                {
                    dashes.Add((float)Math.Max(0.01, dash));
                }

                if (dashes.Count % 2 == 1)
                {
                    dashes.AddRange(dashes.ToArray());
                }

                pen.DashPattern = dashes.ToArray();
            }

            return pen;
        }

        private static LineCap ToCap(PenLineCap cap)
        {
            return cap == PenLineCap.Round ? LineCap.Round : cap == PenLineCap.Square ? LineCap.Square : cap == PenLineCap.Triangle ? LineCap.Triangle : LineCap.Flat;
        }

        private static PointF ToPointF(PPoint p)
        {
            return new PointF((float)p.X, (float)p.Y);
        }

        private static void AddFigure(PathFigure figure, GraphicsPath path)
        {
            if (figure.StartPoint == null)
            {
                return;
            }

            path.StartFigure();
            PointF current = ToPointF(figure.StartPoint);
            List<PointF> run = new List<PointF>() { current };
            foreach (PathSegment segment in figure.Segments)
            {
                LineSegment line = segment as LineSegment;
                PolyLineSegment poly = segment as PolyLineSegment;
                BezierSegment bezier = segment as BezierSegment;
                ArcSegment arc = segment as ArcSegment;
                if (line != null && line.Point != null)
                {
                    run.Add(ToPointF(line.Point));
                }
                else if (poly != null)
                {
                    foreach (PPoint p in poly.Points)
                    {
                        if (p != null)
                        {
                            run.Add(ToPointF(p));
                        }
                    }
                }
                else if (bezier != null && bezier.Point1 != null && bezier.Point2 != null && bezier.Point3 != null)
                {
                    current = Flush(path, run);
                    path.AddBezier(current, ToPointF(bezier.Point1), ToPointF(bezier.Point2), ToPointF(bezier.Point3));
                    run.Add(ToPointF(bezier.Point3));
                }
                else if (arc != null && arc.Point != null)
                {
                    AddArc(path, Flush(path, run), arc);
                    run.Add(ToPointF(arc.Point));
                }
            }

            Flush(path, run);

            if (figure.IsClosed)
            {
                path.CloseFigure();
            }
        }

        private static PointF Flush(GraphicsPath path, List<PointF> run)
        {
            PointF last = run[run.Count - 1];
            if (run.Count > 1)
            {
                path.AddLines(run.ToArray());
            }

            run.Clear();
            return last;
        }

        private static void AddArc(GraphicsPath path, PointF from, ArcSegment arc)
        {
            double x1 = from.X, y1 = from.Y, x2 = arc.Point.X, y2 = arc.Point.Y;
            double rx = Math.Abs(arc.Size.Width), ry = Math.Abs(arc.Size.Height);
            if (rx == 0 || ry == 0 || (x1 == x2 && y1 == y2))
            {
                path.AddLine(from, new PointF((float)x2, (float)y2));
                return;
            }

            double phi = arc.RotationAngle * Math.PI / 180.0, cos = Math.Cos(phi), sin = Math.Sin(phi);
            double dx = (x1 - x2) / 2, dy = (y1 - y2) / 2;
            double x1p = cos * dx + sin * dy, y1p = -sin * dx + cos * dy;
            double lambda = (x1p * x1p) / (rx * rx) + (y1p * y1p) / (ry * ry);
            if (lambda > 1)
            {
                rx *= Math.Sqrt(lambda);
                ry *= Math.Sqrt(lambda);
            }

            bool clockwise = arc.SweepDirection == SweepDirection.Clockwise;
            double num = rx * rx * ry * ry - rx * rx * y1p * y1p - ry * ry * x1p * x1p;
            double den = rx * rx * y1p * y1p + ry * ry * x1p * x1p;
            double coef = (arc.IsLargeArc == clockwise ? -1 : 1) * Math.Sqrt(Math.Max(0, num / den));
            double cxp = coef * rx * y1p / ry, cyp = -coef * ry * x1p / rx;
            double cx = cos * cxp - sin * cyp + (x1 + x2) / 2, cy = sin * cxp + cos * cyp + (y1 + y2) / 2;
            double ux = (x1p - cxp) / rx, uy = (y1p - cyp) / ry, vx = (-x1p - cxp) / rx, vy = (-y1p - cyp) / ry;
            double theta = Math.Atan2(uy, ux), sweep = Math.Atan2(ux * vy - uy * vx, ux * vx + uy * vy);
            if (!clockwise && sweep > 0)
            {
                sweep -= 2 * Math.PI;
            }
            else if (clockwise && sweep < 0)
            {
                sweep += 2 * Math.PI;
            }

            int count = (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 2) - 1e-9);
            double delta = sweep / count, t = 4.0 / 3.0 * Math.Tan(delta / 4);
            PointF previous = from;
            for (int i = 0; i < count; i++)
            {
                double a1 = theta + i * delta, a2 = a1 + delta;
                PointF p1 = ArcPoint(cx, cy, rx, ry, cos, sin, a1, t), p2 = ArcPoint(cx, cy, rx, ry, cos, sin, a2, -t);
                PointF p3 = i == count - 1 ? new PointF((float)x2, (float)y2) : ArcPoint(cx, cy, rx, ry, cos, sin, a2, 0);
                path.AddBezier(previous, p1, p2, p3);
                previous = p3;
            }
        }

        private static PointF ArcPoint(double cx, double cy, double rx, double ry, double cos, double sin, double a, double t)
        {
            double ex = rx * Math.Cos(a), ey = ry * Math.Sin(a), dx = -rx * Math.Sin(a), dy = ry * Math.Cos(a);
            double x = ex + t * dx, y = ey + t * dy;
            return new PointF((float)(cx + x * cos - y * sin), (float)(cy + x * sin + y * cos));
        }
    }
}

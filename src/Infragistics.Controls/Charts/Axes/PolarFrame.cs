using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The geometry of polar and radial charts: a circle in the square centred in the plot area.
    /// Angles are in radians and grow clockwise from 3 o'clock; radii are parts of the square's side
    /// (0.5 reaches its edge); the centre is world (0.5, 0.5). Also draws what the polar axes share.
    /// </summary>
    internal static class PolarFrame
    {
        /// <summary>The outer radius used when no radius axis is known.</summary>
        internal const double DefaultOuterRadius = 0.375;

        private static double Side(Rect viewport)
        {
            return viewport.IsEmpty || viewport.Width <= 0 || viewport.Height <= 0 ? 1 : Math.Min(viewport.Width, viewport.Height);
        }

        private static double Width(Rect viewport)
        {
            return viewport.IsEmpty || viewport.Width <= 0 ? 1 : viewport.Width;
        }

        private static double Height(Rect viewport)
        {
            return viewport.IsEmpty || viewport.Height <= 0 ? 1 : viewport.Height;
        }

        /// <summary>
        /// Gets the angle of a unit position around the circle (0 to 1) from an offset in degrees.
        /// </summary>
        public static double UnitToAngle(double unit, double offsetDegrees)
        {
            return offsetDegrees * Math.PI / 180 + unit * 2 * Math.PI;
        }

        /// <summary>
        /// Gets the unit position around the circle (0 to 1) of an angle, from an offset in degrees.
        /// </summary>
        public static double AngleToUnit(double angle, double offsetDegrees)
        {
            double unit = (angle - offsetDegrees * Math.PI / 180) / (2 * Math.PI);
            return unit - Math.Floor(unit);
        }

        /// <summary>
        /// Gets the world point at an angle and radius.
        /// </summary>
        public static Point ToWorld(Rect viewport, double angle, double radius)
        {
            double side = Side(viewport);
            return new Point(0.5 + radius * Math.Cos(angle) * side / Width(viewport), 0.5 + radius * Math.Sin(angle) * side / Height(viewport));
        }

        /// <summary>
        /// Gets the angle (0 to 2π) and radius of a world point.
        /// </summary>
        public static double ToAngle(Rect viewport, Point world, out double radius)
        {
            double side = Side(viewport);
            double dx = (world.X - 0.5) * Width(viewport) / side;
            double dy = (world.Y - 0.5) * Height(viewport) / side;
            radius = Math.Sqrt(dx * dx + dy * dy);
            double angle = Math.Atan2(dy, dx);
            return angle < 0 ? angle + 2 * Math.PI : angle;
        }

        /// <summary>
        /// Gets the pixel at an angle and radius for a window and viewport.
        /// </summary>
        public static Point ToPixel(ScalerParams p, double angle, double radius)
        {
            Point world = ToWorld(p.ViewportRect, angle, radius);
            Rect window = p.WindowRect, viewport = p.ViewportRect;
            return new Point(viewport.Left + (world.X - window.Left) / window.Width * viewport.Width, viewport.Top + (world.Y - window.Top) / window.Height * viewport.Height);
        }

        /// <summary>
        /// Gets the size in pixels (across and down) of a radius.
        /// </summary>
        public static Size RadiusSize(ScalerParams p, double radius)
        {
            double side = Side(p.ViewportRect);
            return new Size(Math.Abs(radius) * side / p.WindowRect.Width, Math.Abs(radius) * side / p.WindowRect.Height);
        }

        /// <summary>
        /// Makes the circle of a radius.
        /// </summary>
        public static Geometry Circle(ScalerParams p, double radius)
        {
            Size size = RadiusSize(p, radius);
            return new EllipseGeometry { Center = ToPixel(p, 0, 0), RadiusX = size.Width, RadiusY = size.Height };
        }

        /// <summary>
        /// Makes the straight line at an angle from one radius to another.
        /// </summary>
        public static Geometry Ray(ScalerParams p, double angle, double from, double to)
        {
            return new LineGeometry { StartPoint = ToPixel(p, angle, from), EndPoint = ToPixel(p, angle, to) };
        }

        /// <summary>
        /// Makes the part of a ring between two angles and two radii (a wedge from the centre when the
        /// inner radius is 0), its outer corners rounded by the corner radii in pixels.
        /// </summary>
        public static Geometry Sector(ScalerParams p, double startAngle, double endAngle, double inner, double outer, double cornerX, double cornerY)
        {
            Size outerSize = RadiusSize(p, outer);
            double perUnit = Math.Max(1e-9, RadiusSize(p, 1).Width);
            double corner = Math.Max(0, Math.Min(Math.Min(cornerX, cornerY), Math.Min((outer - inner) * perUnit, (endAngle - startAngle) * outer * perUnit) / 2));
            double cornerRadius = corner / perUnit;
            double cornerAngle = outer > 0 ? cornerRadius / outer : 0;
            PathFigure figure = new PathFigure { StartPoint = ToPixel(p, startAngle, inner), IsClosed = true, IsFilled = true };
            figure.Segments.Add(new LineSegment { Point = ToPixel(p, startAngle, outer - cornerRadius) });
            if (corner > 0)
            {
                figure.Segments.Add(Arc(ToPixel(p, startAngle + cornerAngle, outer), new Size(corner, corner), false));
            }

            figure.Segments.Add(Arc(ToPixel(p, endAngle - cornerAngle, outer), outerSize, endAngle - startAngle - 2 * cornerAngle > Math.PI));
            if (corner > 0)
            {
                figure.Segments.Add(Arc(ToPixel(p, endAngle, outer - cornerRadius), new Size(corner, corner), false));
            }

            figure.Segments.Add(new LineSegment { Point = ToPixel(p, endAngle, inner) });
            if (inner > 0)
            {
                ArcSegment back = Arc(ToPixel(p, startAngle, inner), RadiusSize(p, inner), endAngle - startAngle > Math.PI);
                back.SweepDirection = SweepDirection.Counterclockwise;
                figure.Segments.Add(back);
            }

            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        /// <summary>
        /// Makes a column along the ray at an angle from one radius to another, of a width in pixels,
        /// its corners rounded by the corner radii in pixels.
        /// </summary>
        public static Geometry Column(ScalerParams p, double angle, double inner, double outer, double width, double cornerX, double cornerY)
        {
            Point start = ToPixel(p, angle, inner), end = ToPixel(p, angle, outer);
            double length = Math.Sqrt((end.X - start.X) * (end.X - start.X) + (end.Y - start.Y) * (end.Y - start.Y));
            double ux = length > 0 ? (end.X - start.X) / length : Math.Cos(angle), uy = length > 0 ? (end.Y - start.Y) / length : Math.Sin(angle);
            double half = width / 2, cx = Math.Max(0, Math.Min(cornerX, length / 2)), cy = Math.Max(0, Math.Min(cornerY, half));
            Func<double, double, Point> at = (x, y) => new Point(start.X + ux * x - uy * y, start.Y + uy * x + ux * y);
            double[][] corners =
            {
                new[] { length - cx, -half, length, -half, length, -half + cy },
                new[] { length, half - cy, length, half, length - cx, half },
                new[] { cx, half, 0, half, 0, half - cy },
                new[] { 0, -half + cy, 0, -half, cx, -half }
            };
            PathFigure figure = new PathFigure { StartPoint = at(cx, -half), IsClosed = true, IsFilled = true };
            double rotation = Math.Atan2(uy, ux) * 180 / Math.PI;
            foreach (double[] side in corners)
            {
                figure.Segments.Add(new LineSegment { Point = at(side[0], side[1]) });
                if (cx > 0 && cy > 0)
                {
                    ArcSegment arc = Arc(at(side[4], side[5]), new Size(cx, cy), false);
                    arc.RotationAngle = rotation;
                    figure.Segments.Add(arc);
                }
                else
                {
                    figure.Segments.Add(new LineSegment { Point = at(side[2], side[3]) });
                }
            }

            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            return geometry;
        }

        private static ArcSegment Arc(Point to, Size size, bool large)
        {
            return new ArcSegment { Point = to, Size = size, IsLargeArc = large, SweepDirection = SweepDirection.Clockwise };
        }

        /// <summary>
        /// Drops the last value when it stands where the first does, a full turn on.
        /// </summary>
        public static void DropFullTurn(IList<double> values, Func<double, double> angleOf)
        {
            if (values.Count > 1)
            {
                double turns = (angleOf(values[values.Count - 1]) - angleOf(values[0])) / (2 * Math.PI);
                if (Math.Abs(turns - Math.Round(turns)) < 1e-9 && Math.Round(turns) != 0)
                {
                    values.RemoveAt(values.Count - 1);
                }
            }
        }

        #region Axes

        /// <summary>
        /// Gets the radius axis that goes with an angle axis: the axis it crosses, else that of its first series.
        /// </summary>
        public static NumericRadiusAxis RadiusAxisOf(Axis angleAxis)
        {
            return angleAxis.CrossingAxis as NumericRadiusAxis ?? angleAxis.DirectSeries
                .Select(s => s is PolarBase ? ((PolarBase)s).RadiusAxis : s is RadialBase ? ((RadialBase)s).ValueAxis : null)
                .FirstOrDefault(a => a != null);
        }

        /// <summary>
        /// Gets the angle at which a radius axis' line stands: the crossing value of the angle axis it
        /// crosses, else the start of the angle axis of its first series.
        /// </summary>
        public static double CrossingAngle(NumericRadiusAxis radiusAxis, ScalerParams p)
        {
            Axis crossing = radiusAxis.CrossingAxis;
            if (crossing != null && crossing.IsAngular && radiusAxis.CrossingValue != null)
            {
                return crossing.GetScaledValue(SeriesDataSource.ToDouble(radiusAxis.CrossingValue), p);
            }

            Axis angleAxis = crossing != null && crossing.IsAngular ? crossing : radiusAxis.DirectSeries
                .Select(s => s is PolarBase ? (Axis)((PolarBase)s).AngleAxis : s is RadialBase ? ((RadialBase)s).AngleAxis : null)
                .FirstOrDefault(a => a != null);
            double offset = angleAxis is NumericAngleAxis ? ((NumericAngleAxis)angleAxis).StartAngleOffset
                : angleAxis is CategoryAngleAxis ? ((CategoryAngleAxis)angleAxis).StartAngleOffset : 0;
            return offset * Math.PI / 180;
        }

        /// <summary>
        /// Draws an angle axis: rays from the inner to the outer radius, the circle of its line, tick
        /// marks and labels outside the circle.
        /// </summary>
        public static void RenderAngleAxis(Axis axis, RenderingContext grid, RenderingContext context, Func<double, double> angleOf)
        {
            ScalerParams p = axis.GetScalerParams();
            NumericRadiusAxis radiusAxis = RadiusAxisOf(axis);
            double inner = radiusAxis != null ? radiusAxis.InnerRadius : 0;
            double outer = radiusAxis != null ? radiusAxis.OuterRadius : DefaultOuterRadius;
            double line = radiusAxis != null && axis.CrossingAxis == radiusAxis && axis.CrossingValue != null
                ? radiusAxis.GetScaledValue(SeriesDataSource.ToDouble(axis.CrossingValue)) : outer;
            RenderAxis(
                axis,
                grid,
                context,
                p,
                v => Ray(p, angleOf(v), inner, outer),
                (a, b) => Sector(p, angleOf(a), angleOf(b), inner, outer, 0, 0),
                Circle(p, line),
                v => new[] { ToPixel(p, angleOf(v), line), new Point(Math.Cos(angleOf(v)), Math.Sin(angleOf(v))) });
            RenderTitle(axis, context, ToPixel(p, -Math.PI / 2, line), new Point(0, -1), 0);
        }

        /// <summary>
        /// Draws the title of a polar axis beyond its labels, from a point on the axis in a direction,
        /// turned by an angle in degrees; keeps it in the axis' visual data.
        /// </summary>
        public static void RenderTitle(Axis axis, RenderingContext context, Point from, Point direction, double angle)
        {
            AxisVisualData data = axis.ExportVisualData();
            if (string.IsNullOrEmpty(axis.Title) || axis.IsDisabled || axis.Visibility != Visibility.Visible || double.IsNaN(from.X) || double.IsNaN(from.Y))
            {
                return;
            }

            double height = FontUtil.GetCurrentFontHeight(axis.TitleFont);
            double reach = axis.ActualTickLength + (2 * FontUtil.GetCurrentFontHeight(axis.ActualLabelSettings.GetFontInfo())) + (height / 2);
            axis.DrawTitle(context, new Point(from.X + (direction.X * reach), from.Y + (direction.Y * reach)), angle, data);
        }

        /// <summary>
        /// Draws a polar axis and keeps its visual data: strips, minor and major gridlines on the grid
        /// layer (none without one), then line, tick marks and labels, each label beside its mark's
        /// point in its mark's direction.
        /// </summary>
        public static void RenderAxis(Axis axis, RenderingContext grid, RenderingContext context, ScalerParams p, Func<double, Geometry> gridLine, Func<double, double, Geometry> strip, Geometry line, Func<double, Point[]> mark)
        {
            AxisVisualData data = new AxisVisualData { Name = axis.Name, Type = axis.GetType().Name, Viewport = p.ViewportRect, TickMarksLength = axis.ActualTickLength };
            axis.KeepVisualData(data);
            if (axis.IsDisabled || axis.Visibility != Visibility.Visible || p.ViewportRect.IsEmpty)
            {
                return;
            }

            List<double> major = new List<double>();
            List<double> minor = new List<double>();
            axis.GetGridValues(p, major, minor);
            if (grid != null)
            {
                if (axis.Strip != null && major.Count > 1)
                {
                    GeometryGroup strips = new GeometryGroup();
                    for (int i = 0; i + 1 < major.Count; i += 2)
                    {
                        strips.Children.Add(strip(major[i], major[i + 1]));
                    }

                    Path path = new Path { Data = strips, Fill = axis.Strip };
                    grid.RenderPath(path);
                    data.Strips = new PathVisualData("strips", path);
                }

                if (axis.ActualMinorStroke != null && minor.Count > 0)
                {
                    Path path = Lines(minor.Select(gridLine), axis.ActualMinorStroke, axis.MinorStrokeThickness);
                    grid.RenderPath(path);
                    data.MinorLines = new PathVisualData("minorLines", path);
                }

                Path majorLines = Lines(major.Select(gridLine), axis.ActualMajorStroke, axis.MajorStrokeThickness);
                grid.RenderPath(majorLines);
                data.MajorLines = new PathVisualData("majorLines", majorLines);
            }

            Path axisLine = new Path { Data = line, Stroke = axis.ActualStroke, StrokeThickness = axis.StrokeThickness };
            context.RenderPath(axisLine);
            data.AxisLine = new PathVisualData("axisLine", axisLine);
            double length = axis.ActualTickLength;
            Path ticks = Lines(major.Select(v => { Point[] m = mark(v); return (Geometry)new LineGeometry { StartPoint = m[0], EndPoint = new Point(m[0].X + m[1].X * length, m[0].Y + m[1].Y * length) }; }), axis.TickStroke ?? axis.ActualStroke, axis.TickStrokeThickness);
            ticks.StrokeDashArray = axis.TickStrokeDashArray;
            context.RenderPath(ticks);
            data.TickMarks = new PathVisualData("tickMarks", ticks);
            RenderLabels(axis, context, p, mark, data);
        }

        private static Path Lines(IEnumerable<Geometry> lines, Brush stroke, double thickness)
        {
            GeometryGroup group = new GeometryGroup();
            foreach (Geometry geometry in lines)
            {
                group.Children.Add(geometry);
            }

            return new Path { Data = group, Stroke = stroke, StrokeThickness = thickness };
        }

        private static void RenderLabels(Axis axis, RenderingContext context, ScalerParams p, Func<double, Point[]> mark, AxisVisualData data)
        {
            AxisLabelSettings settings = axis.ActualLabelSettings;
            data.LabelsViewport = p.ViewportRect;
            data.LabelsPlotArea = p.ViewportRect;
            if (settings.Visibility != Visibility.Visible)
            {
                return;
            }

            FontInfo font = settings.GetFontInfo();
            context.SetFontInfo(font);
            double height = FontUtil.GetCurrentFontHeight(font);
            Brush brush = settings.TextColor ?? new Brush { Fill = "#555555" };
            double gap = axis.ActualTickLength + AxisLabelSettingsBase.ActualMargin(settings.LeftMargin);
            IList<AxisLabelItem> labels = axis.GetLabels(p);
            for (int i = settings.ShowFirstLabel ? 0 : 1; i < labels.Count; i++)
            {
                Point[] m = mark(labels[i].Value);
                string text = labels[i].Text;
                double width = context.MeasureTextWidth(text);
                double reach = gap + Math.Abs(m[1].X) * width / 2 + Math.Abs(m[1].Y) * height / 2;
                Point center = new Point(m[0].X + m[1].X * reach, m[0].Y + m[1].Y * reach);
                if (double.IsNaN(center.X) || double.IsNaN(center.Y))
                {
                    continue;
                }

                TextBlock block = new TextBlock { Text = text, Fill = brush, CanvasLeft = center.X - width / 2, CanvasTop = center.Y - height / 2 };
                Axis.RenderText(context, block, settings.Angle, center);
                data.Labels.Add(new AxisLabelVisualData
                {
                    LabelValue = text,
                    LabelPosition = center,
                    Appearance = LabelAppearanceData.Create(text, brush, font)
                });
            }
        }

        #endregion Axes
    }
}

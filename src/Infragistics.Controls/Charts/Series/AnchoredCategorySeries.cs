using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using TrendLineType = Infragistics.Win.DataVisualization.TrendLineType;
using UnknownValuePlotting = Infragistics.Win.DataVisualization.UnknownValuePlotting;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the category series with one value per item, read from ValueMemberPath, that may
    /// draw a trend line.
    /// </summary>
    internal abstract class AnchoredCategorySeries : CategorySeries
    {
        public static readonly DependencyProperty ValueMemberPathProperty = Register("ValueMemberPath", typeof(string), null);
        public static readonly DependencyProperty UnknownValuePlottingProperty = Register("UnknownValuePlotting", typeof(UnknownValuePlotting), UnknownValuePlotting.DontPlot);
        public static readonly DependencyProperty TrendLineTypeProperty = Register("TrendLineType", typeof(TrendLineType), TrendLineType.None);
        public static readonly DependencyProperty TrendLineBrushProperty = Register("TrendLineBrush", typeof(Brush), null);
        public static readonly DependencyProperty TrendLineThicknessProperty = Register("TrendLineThickness", typeof(double), 1.5);
        public static readonly DependencyProperty TrendLinePeriodProperty = Register("TrendLinePeriod", typeof(int), 7);
        public static readonly DependencyProperty TrendLineZIndexProperty = Register("TrendLineZIndex", typeof(int), 1001);

        /// <summary>Gets or sets the member path of the values.</summary>
        public string ValueMemberPath { get { return (string)this.GetValue(ValueMemberPathProperty); } set { this.SetValue(ValueMemberPathProperty, value); } }

        /// <summary>Gets or sets how unknown values are plotted.</summary>
        public UnknownValuePlotting UnknownValuePlotting { get { return (UnknownValuePlotting)this.GetValue(UnknownValuePlottingProperty); } set { this.SetValue(UnknownValuePlottingProperty, value); } }

        /// <summary>Gets or sets the trend line drawn over the values.</summary>
        public TrendLineType TrendLineType { get { return (TrendLineType)this.GetValue(TrendLineTypeProperty); } set { this.SetValue(TrendLineTypeProperty, value); } }

        /// <summary>Gets or sets the brush of the trend line; null uses the series' brush.</summary>
        public Brush TrendLineBrush { get { return (Brush)this.GetValue(TrendLineBrushProperty); } set { this.SetValue(TrendLineBrushProperty, value); } }

        /// <summary>Gets or sets the thickness of the trend line.</summary>
        public double TrendLineThickness { get { return (double)this.GetValue(TrendLineThicknessProperty); } set { this.SetValue(TrendLineThicknessProperty, value); } }

        /// <summary>Gets or sets the period of the moving-average trend lines.</summary>
        public int TrendLinePeriod { get { return (int)this.GetValue(TrendLinePeriodProperty); } set { this.SetValue(TrendLinePeriodProperty, value); } }

        /// <summary>Gets or sets the drawing order of the trend line.</summary>
        public int TrendLineZIndex { get { return (int)this.GetValue(TrendLineZIndexProperty); } set { this.SetValue(TrendLineZIndexProperty, value); } }

        /// <summary>Gets the brush of the trend line in use.</summary>
        public Brush ActualTrendLineBrush
        {
            get { return this.TrendLineBrush ?? this.ActualBrush; }
        }

        /// <summary>Gets the values of the items.</summary>
        internal double[] Values
        {
            get { return this.Data.GetValues(this.ValueMemberPath); }
        }

        /// <inheritdoc />
        internal override double GetItemValue(int index)
        {
            double[] values = this.Values;
            return index >= 0 && index < values.Length ? values[index] : double.NaN;
        }

        /// <inheritdoc />
        internal override AxisRange GetRange(Axis axis)
        {
            return axis == this.ValueAxis ? RangeOf(this.Values) : null;
        }

        /// <summary>
        /// Gets the pixels of the items' values, in runs of known values: one run when unknown values
        /// are interpolated, a new run after each unknown value otherwise.
        /// </summary>
        internal List<List<Point>> GetValueRuns(double[] values, out List<List<int>> indices)
        {
            List<List<Point>> runs = new List<List<Point>>();
            indices = new List<List<int>>();
            List<Point> run = null;
            List<int> runIndices = null;
            ScalerParams categoryParams = this.CategoryAxis.GetScalerParams();
            ScalerParams valueParams = this.ValueAxis.GetScalerParams();
            bool vertical = this.CategoryAxis.IsVertical;
            IList<int> order = this.CategoryAxis.GetItemOrder(values.Length);
            for (int k = 0; k < (order != null ? order.Count : values.Length); k++)
            {
                int i = order != null ? order[k] : k;
                double pixel = this.ValueAxis.GetScaledValue(values[i], valueParams);
                if (double.IsNaN(values[i]) || double.IsNaN(pixel) || double.IsInfinity(pixel))
                {
                    if (this.UnknownValuePlotting == UnknownValuePlotting.DontPlot)
                    {
                        run = null;
                    }

                    continue;
                }

                if (run == null)
                {
                    run = new List<Point>();
                    runIndices = new List<int>();
                    runs.Add(run);
                    indices.Add(runIndices);
                }

                double category = this.CategoryPixel(i, categoryParams);
                run.Add(vertical ? new Point(pixel, category) : new Point(category, pixel));
                runIndices.Add(i);
            }

            return runs;
        }

        /// <summary>
        /// Draws the markers of the items whose value is known.
        /// </summary>
        internal void DrawMarkers(RenderingContext context, double[] values)
        {
            MarkerType type = this.ActualMarkerType;
            if (type == MarkerType.None)
            {
                return;
            }

            ScalerParams categoryParams = this.CategoryAxis.GetScalerParams();
            ScalerParams valueParams = this.ValueAxis.GetScalerParams();
            Rect viewport = categoryParams.ViewportRect;
            for (int i = 0; i < values.Length; i++)
            {
                if (double.IsNaN(values[i]))
                {
                    continue;
                }

                double category = this.CategoryPixel(i, categoryParams);
                double value = this.ValueAxis.GetScaledValue(values[i], valueParams);
                Point center = this.CategoryAxis.IsVertical ? new Point(value, category) : new Point(category, value);
                if (center.X < viewport.Left - 1 || center.X > viewport.Right + 1 || center.Y < viewport.Top - 1 || center.Y > viewport.Bottom + 1 || double.IsNaN(center.X + center.Y))
                {
                    continue;
                }

                this.DrawCategoryMarker(context, i, center, type);
            }
        }

        /// <summary>
        /// Draws the series' trend line over its values, if it has one: the items stand at x = 1, 2, ...
        /// on a plain category axis, at distances in proportion to their dates on a date axis.
        /// </summary>
        internal void DrawTrendLine(RenderingContext context)
        {
            double[] values = this.Values;
            if (this.TrendLineType == TrendLineType.None || values.Length == 0)
            {
                return;
            }

            CategoryAxisBase axis = this.CategoryAxis;
            double[] units = new double[values.Length];
            for (int i = 0; i < units.Length; i++)
            {
                units[i] = axis.IndexToUnit(i);
            }

            int[] order = Enumerable.Range(0, values.Length).Where(i => !double.IsNaN(units[i])).OrderBy(i => units[i]).ToArray();
            if (order.Length == 0)
            {
                return;
            }

            double first = units[order[0]], last = units[order[order.Length - 1]];
            double step = last > first ? (last - first) / Math.Max(1, order.Length - 1) : 1;
            double[] x = order.Select(i => 1 + (units[i] - first) / step).ToArray();
            double[] y = order.Select(i => values[i]).ToArray();
            ScalerParams categoryParams = axis.GetScalerParams();
            ScalerParams valueParams = this.ValueAxis.GetScalerParams();
            List<Point> points = new List<Point>();
            foreach (KeyValuePair<double, double> point in TrendLineCalculator.Compute(this.TrendLineType, x, y, this.TrendLinePeriod, Math.Max(2, values.Length * 4)))
            {
                double category = axis.UnitToPixel(first + (point.Key - 1) * step, categoryParams) + this.GetOffsetValue();
                double value = this.ValueAxis.GetScaledValue(point.Value, valueParams);
                points.Add(axis.IsVertical ? new Point(value, category) : new Point(category, value));
            }

            if (points.Count > 1)
            {
                Path path = new Path
                {
                    Data = RunsGeometry(new List<List<Point>> { points }, false, 0, false),
                    Stroke = this.ActualTrendLineBrush,
                    StrokeThickness = this.TrendLineThickness
                };
                this.DrawShape(context, path, "trendLine");
            }
        }

        /// <summary>
        /// Makes the open figure of a line through a run of item points: straight, without the points
        /// Flatten drops unless slots are restyled (each pair of neighbours then needs its own segments).
        /// </summary>
        internal virtual PathFigure LineFigure(List<Point> run)
        {
            return RunsGeometry(new List<List<Point>> { this.HasAssigningCategoryStyle ? run : this.Flatten(run) }, false, 0, false).Figures[0];
        }

        /// <summary>
        /// Makes the closed figure of the area between a line figure from one point to another and a baseline.
        /// </summary>
        internal static PathFigure AreaFigure(PathFigure line, Point first, Point last, double baseline, bool vertical)
        {
            PathFigure area = new PathFigure { IsClosed = true, IsFilled = true, StartPoint = vertical ? new Point(baseline, first.Y) : new Point(first.X, baseline) };
            area.Segments.Add(new LineSegment { Point = first });
            foreach (PathSegment segment in line.Segments)
            {
                area.Segments.Add(segment);
            }

            area.Segments.Add(new LineSegment { Point = vertical ? new Point(baseline, last.Y) : new Point(last.X, baseline) });
            return area;
        }

        /// <summary>
        /// Draws the values as a line through the items (in the series' brush), or as an area down to the
        /// reference value with its outline, from the figures of LineFigure. When AssigningCategoryStyle
        /// restyles slots, each pair of neighbouring items gets its own shapes.
        /// </summary>
        internal void DrawLineShapes(RenderingContext context, bool area)
        {
            List<List<int>> indices;
            List<List<Point>> runs = this.GetValueRuns(this.Values, out indices);
            bool vertical = this.CategoryAxis.IsVertical;
            double baseline = area ? this.GetReferencePixel() : 0;
            PathGeometry fills = new PathGeometry(), lines = new PathGeometry();
            for (int r = 0; r < runs.Count; r++)
            {
                List<Point> run = runs[r];
                PathFigure figure = this.LineFigure(run);
                if (!this.HasAssigningCategoryStyle)
                {
                    lines.Figures.Add(figure);
                    if (area)
                    {
                        fills.Figures.Add(AreaFigure(figure, run[0], run[run.Count - 1], baseline, vertical));
                    }

                    continue;
                }

                int perPair = run.Count > 1 ? figure.Segments.Count / (run.Count - 1) : 0;
                for (int k = 0; k + 1 < run.Count; k++)
                {
                    PathFigure part = new PathFigure { StartPoint = run[k] };
                    for (int s = 0; s < perPair; s++)
                    {
                        part.Segments.Add(figure.Segments[k * perPair + s]);
                    }

                    Path fill = area ? this.AreaPath(new PathGeometry { Figures = { AreaFigure(part, run[k], run[k + 1], baseline, vertical) } }) : null;
                    Path line = this.LinePath(new PathGeometry { Figures = { part } }, area);
                    this.RestyleSlot(indices[r][k], indices[r][k + 1], fill, line);
                    if (fill != null)
                    {
                        this.DrawShape(context, fill, "area" + indices[r][k]);
                    }

                    this.DrawShape(context, line, "line" + indices[r][k]);
                }
            }

            if (!this.HasAssigningCategoryStyle)
            {
                if (area)
                {
                    this.DrawShape(context, this.AreaPath(fills), "area");
                }

                this.DrawShape(context, this.LinePath(lines, area), "line");
            }
        }

        private Path AreaPath(PathGeometry geometry)
        {
            return new Path { Data = geometry, Fill = this.ActualBrush, Opacity = this.ActualAreaFillOpacity * this.Opacity };
        }

        private Path LinePath(PathGeometry geometry, bool area)
        {
            return new Path { Data = geometry, Stroke = area ? this.ActualOutline : this.ActualBrush, StrokeThickness = this.Thickness };
        }

        /// <summary>
        /// Widens a range of values on the value axis to the reference value that areas and columns start from.
        /// </summary>
        internal AxisRange WithReference(Axis axis, AxisRange range)
        {
            if (range == null || axis != this.ValueAxis || this.ValueAxis.IsLogarithmic)
            {
                return range;
            }

            double reference = this.ValueAxis.ReferenceValue;
            return new AxisRange(Math.Min(range.Minimum, reference), Math.Max(range.Maximum, reference));
        }

        /// <summary>
        /// Gets whether a pixel lies between an item's value and the reference value, along the value axis.
        /// </summary>
        internal bool HitTestToReference(int index, Point pixel)
        {
            double value = this.GetItemValue(index);
            if (double.IsNaN(value))
            {
                return false;
            }

            Point end = this.ItemPoint(index, value);
            double at = this.ValueAxis.IsVertical ? end.Y : end.X, to = this.GetReferencePixel(), p = this.ValueAxis.IsVertical ? pixel.Y : pixel.X;
            return p >= Math.Min(at, to) - HitTolerance && p <= Math.Max(at, to) + HitTolerance;
        }

        /// <summary>
        /// Makes a path of the runs of points: open lines, or areas closed down to a baseline.
        /// </summary>
        internal static PathGeometry RunsGeometry(IList<List<Point>> runs, bool closeToBaseline, double baseline, bool vertical)
        {
            PathGeometry geometry = new PathGeometry();
            foreach (List<Point> run in runs)
            {
                if (run.Count == 0)
                {
                    continue;
                }

                PathFigure figure = new PathFigure { IsClosed = closeToBaseline, IsFilled = closeToBaseline };
                if (closeToBaseline)
                {
                    figure.StartPoint = vertical ? new Point(baseline, run[0].Y) : new Point(run[0].X, baseline);
                    foreach (Point point in run)
                    {
                        figure.Segments.Add(new LineSegment { Point = point });
                    }

                    Point last = run[run.Count - 1];
                    figure.Segments.Add(new LineSegment { Point = vertical ? new Point(baseline, last.Y) : new Point(last.X, baseline) });
                }
                else
                {
                    figure.StartPoint = run[0];
                    for (int i = 1; i < run.Count; i++)
                    {
                        figure.Segments.Add(new LineSegment { Point = run[i] });
                    }
                }

                geometry.Figures.Add(figure);
            }

            return geometry;
        }

        /// <summary>
        /// Drops the points of a run that a straight line through their neighbours passes within Resolution pixels of.
        /// </summary>
        internal List<Point> Flatten(List<Point> run)
        {
            if (run.Count < 3 || this.Resolution <= 0)
            {
                return run;
            }

            List<int> indices = new List<int>();
            for (int i = 0; i < run.Count; i++)
            {
                indices.Add(i);
            }

            List<int> kept = Flattener.Flatten(new List<int>(), indices, i => run[i].X, i => run[i].Y, 0, run.Count - 1, this.Resolution);
            return kept.ConvertAll(i => run[i]);
        }
    }
}

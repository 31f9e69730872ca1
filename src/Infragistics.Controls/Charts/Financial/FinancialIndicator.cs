using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using TrendLineType = Infragistics.Win.DataVisualization.TrendLineType;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the indicators: values computed from the price columns, drawn as a line, an area or
    /// columns from zero (NegativeBrush below zero), with a trend line.
    /// </summary>
    internal abstract class FinancialIndicator : FinancialSeries
    {
        public static readonly DependencyProperty DisplayTypeProperty = Register("DisplayType", typeof(IndicatorDisplayType), IndicatorDisplayType.Line);
        public static readonly DependencyProperty IgnoreFirstProperty = Register("IgnoreFirst", typeof(int), 0);
        public static readonly DependencyProperty TrendLineTypeProperty = Register("TrendLineType", typeof(TrendLineType), TrendLineType.None);
        public static readonly DependencyProperty TrendLineBrushProperty = Register("TrendLineBrush", typeof(Brush), null);
        public static readonly DependencyProperty TrendLineThicknessProperty = Register("TrendLineThickness", typeof(double), 1.5);
        public static readonly DependencyProperty TrendLinePeriodProperty = Register("TrendLinePeriod", typeof(int), 7);
        public static readonly DependencyProperty TrendLineZIndexProperty = Register("TrendLineZIndex", typeof(int), 1001);

        private double[][] calculated;

        /// <summary>Gets or sets how the values are drawn.</summary>
        public IndicatorDisplayType DisplayType { get { return (IndicatorDisplayType)this.GetValue(DisplayTypeProperty); } set { this.SetValue(DisplayTypeProperty, value); } }

        /// <summary>Gets or sets the number of items at the start whose values are not shown.</summary>
        public int IgnoreFirst { get { return (int)this.GetValue(IgnoreFirstProperty); } set { this.SetValue(IgnoreFirstProperty, value); } }

        /// <summary>Gets or sets the trend line drawn over the values.</summary>
        public TrendLineType TrendLineType { get { return (TrendLineType)this.GetValue(TrendLineTypeProperty); } set { this.SetValue(TrendLineTypeProperty, value); } }

        /// <summary>Gets or sets the brush of the trend line; null uses the series' brush.</summary>
        public Brush TrendLineBrush { get { return (Brush)this.GetValue(TrendLineBrushProperty); } set { this.SetValue(TrendLineBrushProperty, value); } }

        /// <summary>Gets or sets the thickness of the trend line.</summary>
        public double TrendLineThickness { get { return (double)this.GetValue(TrendLineThicknessProperty); } set { this.SetValue(TrendLineThicknessProperty, value); } }

        /// <summary>Gets or sets the period of the moving-average trend lines.</summary>
        public int TrendLinePeriod { get { return (int)this.GetValue(TrendLinePeriodProperty); } set { this.SetValue(TrendLinePeriodProperty, value); } }

        /// <summary>Gets or sets the drawing order of the trend line: below zero under the values, else over them.</summary>
        public int TrendLineZIndex { get { return (int)this.GetValue(TrendLineZIndexProperty); } set { this.SetValue(TrendLineZIndexProperty, value); } }

        /// <summary>Gets the brush of the trend line in use.</summary>
        public Brush ActualTrendLineBrush
        {
            get { return this.TrendLineBrush ?? this.ActualBrush; }
        }

        /// <summary>Gets the indicator values, the first IgnoreFirst unknown.</summary>
        internal double[] Values
        {
            get { return this.Calculated()[0]; }
        }

        /// <summary>Gets the values of the trigger line; null when the indicator has none.</summary>
        internal double[] TriggerValues
        {
            get { return this.Calculated()[1]; }
        }

        /// <inheritdoc />
        internal override double[] ItemValues
        {
            get { return this.Values; }
        }

        /// <summary>
        /// Columns stand in the centres of the slots and cluster with other column series.
        /// </summary>
        internal override CategoryMode PreferredCategoryMode
        {
            get { return this.DisplayType == IndicatorDisplayType.Column ? CategoryMode.Mode1 : CategoryMode.Mode0; }
        }

        /// <summary>
        /// Computes the indicator from the price columns into a data source's IndicatorColumn.
        /// </summary>
        internal abstract FinancialCalculationDataSource Calculate();

        /// <summary>
        /// Gets the indicator and trigger values, computed once until the data or a property changes.
        /// </summary>
        private double[][] Calculated()
        {
            if (this.calculated == null)
            {
                FinancialCalculationDataSource dataSource = this.Calculate();
                this.calculated = new[] { dataSource.IndicatorColumn, dataSource.TriggerColumn }.Select(c => c == null ? null : c.ToArray()).ToArray();
                foreach (double[] column in this.calculated.Where(c => c != null))
                {
                    for (int i = 0; i < Math.Min(this.IgnoreFirst, column.Length); i++)
                    {
                        column[i] = double.NaN;
                    }
                }
            }

            return this.calculated;
        }

        /// <summary>
        /// Computes the values again and draws them.
        /// </summary>
        internal void Recalculate()
        {
            this.calculated = null;
            this.RenderSeries(false);
        }

        /// <inheritdoc />
        internal override void OnDataChanged()
        {
            this.calculated = null;
            base.OnDataChanged();
        }

        /// <summary>
        /// Computes the values again after any change of a property (member paths, periods).
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            this.calculated = null;
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Gets the range of the values, and the trigger line's, with zero for areas and columns.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            if (axis != this.ValueAxis)
            {
                return null;
            }

            AxisRange range = RangeOf(this.Values.Concat(this.TriggerValues ?? new double[0]));
            return range == null || this.DisplayType == IndicatorDisplayType.Line ? range : new AxisRange(Math.Min(0, range.Minimum), Math.Max(0, range.Maximum));
        }

        #region Rendering

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            if (this.TrendLineZIndex < 0)
            {
                this.DrawTrendLine(context);
            }

            double[] values = this.Values;
            ScalerParams xp = this.XAxis.GetScalerParams(), yp = this.YAxis.GetScalerParams();
            Func<int, double> x = i => this.CategoryPixel(i, xp);
            Func<int, double> y = i => this.YAxis.GetScaledValue(values[i], yp);
            if (this.DisplayType == IndicatorDisplayType.Column)
            {
                this.DrawColumns(context, values, x, y);
            }
            else
            {
                this.DrawLines(context, values, x, y, xp, this.DisplayType == IndicatorDisplayType.Area);
            }

            double[] trigger = this.TriggerValues;
            if (trigger != null)
            {
                Path path = new Path
                {
                    Data = AnchoredCategorySeries.RunsGeometry(Runs(trigger, false, x, i => this.YAxis.GetScaledValue(trigger[i], yp)).Select(r => r.Value).ToList(), false, 0, false),
                    Stroke = this.ActualBrush,
                    StrokeThickness = this.Thickness,
                    StrokeDashArray = new DoubleCollection { 4, 2 }
                };
                this.DrawShape(context, path, "trigger");
            }

            if (this.TrendLineZIndex >= 0)
            {
                this.DrawTrendLine(context);
            }
        }

        /// <summary>
        /// Gets the pixels of the known values in runs, each flagged when below zero: a new run after an
        /// unknown value and, when <paramref name="bySign"/>, where the line crosses zero (both runs end there).
        /// </summary>
        private static List<KeyValuePair<bool, List<Point>>> Runs(double[] values, bool bySign, Func<int, double> x, Func<int, double> y)
        {
            List<KeyValuePair<bool, List<Point>>> runs = new List<KeyValuePair<bool, List<Point>>>();
            List<Point> run = null;
            bool runNegative = false;
            for (int i = 0; i < values.Length; i++)
            {
                if (double.IsNaN(values[i]) || double.IsInfinity(values[i]))
                {
                    run = null;
                    continue;
                }

                bool negative = bySign && values[i] < 0;
                if (run == null || negative != runNegative)
                {
                    List<Point> next = new List<Point>();
                    if (run != null)
                    {
                        double t = values[i - 1] / (values[i - 1] - values[i]);
                        Point crossing = new Point(x(i - 1) + t * (x(i) - x(i - 1)), y(i - 1) + t * (y(i) - y(i - 1)));
                        run.Add(crossing);
                        next.Add(crossing);
                    }

                    run = next;
                    runNegative = negative;
                    runs.Add(new KeyValuePair<bool, List<Point>>(negative, run));
                }

                run.Add(new Point(x(i), y(i)));
            }

            return runs;
        }

        /// <summary>
        /// Draws the values as lines, or areas down to zero, with the negative brush below zero.
        /// </summary>
        private void DrawLines(RenderingContext context, double[] values, Func<int, double> x, Func<int, double> y, ScalerParams xp, bool area)
        {
            double zero = this.GetZeroPixel();
            Path[] lines = new Path[2], areas = new Path[2];
            for (int k = 0; k < 2; k++)
            {
                Brush brush = k == 0 ? this.ActualBrush : this.ActualNegativeBrush;
                lines[k] = new Path { Data = new PathGeometry(), Stroke = area ? (k == 0 ? this.ActualOutline : brush) : brush, StrokeThickness = this.Thickness };
                areas[k] = new Path { Data = new PathGeometry(), Fill = brush, Opacity = this.ActualAreaFillOpacity * this.Opacity };
            }

            foreach (KeyValuePair<bool, List<Point>> run in Runs(values, true, x, y))
            {
                int k = run.Key ? 1 : 0;
                List<Point> points = run.Value;
                Func<int, double> px = i => points[i].X, py = i => points[i].Y;
                if (area)
                {
                    IndicatorRenderer.RasterizeArea(points.Count, px, py, px, py, false, xp.WindowRect, xp.ViewportRect, lines[k], areas[k], lines[k], lines[k], areas[k], lines[k], zero, 1, this.Resolution);
                }
                else
                {
                    IndicatorRenderer.RasterizeLine(points.Count, px, py, px, py, false, xp.WindowRect, xp.ViewportRect, lines[k], lines[k], lines[k], lines[k], lines[k], lines[k], 1, this.Resolution);
                }
            }

            for (int k = 0; k < 2; k++)
            {
                if (area && ((PathGeometry)areas[k].Data).Figures.Count > 0)
                {
                    this.AssignCategoryStyle(context, areas[k], 0, values.Length - 1);
                    this.DrawShape(context, areas[k], k == 0 ? "area" : "negativeArea");
                }

                if (((PathGeometry)lines[k].Data).Figures.Count > 0)
                {
                    this.AssignCategoryStyle(context, lines[k], 0, values.Length - 1);
                    this.DrawShape(context, lines[k], k == 0 ? "line" : "negativeLine");
                }
            }
        }

        /// <summary>
        /// Draws a column from zero to each value, as wide as the category width, with the negative
        /// brush below zero; each column on its own when AssigningCategoryStyle restyles them.
        /// </summary>
        private void DrawColumns(RenderingContext context, double[] values, Func<int, double> x, Func<int, double> y)
        {
            double zero = this.GetZeroPixel();
            List<int> known = Enumerable.Range(0, values.Length).Where(i => !double.IsNaN(values[i]) && !double.IsInfinity(values[i])).ToList();
            List<List<int>> groups = this.HasAssigningCategoryStyle
                ? known.Select(i => new List<int> { i }).ToList()
                : new List<List<int>> { known.Where(i => values[i] >= 0).ToList(), known.Where(i => values[i] < 0).ToList() };
            foreach (List<int> group in groups.Where(g => g.Count > 0))
            {
                bool negative = values[group[0]] < 0;
                Path path = new Path
                {
                    Data = new GeometryGroup(),
                    Stroke = negative ? this.ActualNegativeBrush : this.ActualBrush,
                    StrokeThickness = Math.Max(1, this.GetCategoryWidth())
                };
                Func<int, double> gx = k => x(group[k]), gy = k => y(group[k]);
                IndicatorRenderer.RasterizeColumns(group.Count, gx, gy, gx, gy, false, zero, new Pool<LineGeometry> { Create = () => new LineGeometry() }, path, path);
                this.AssignCategoryStyle(context, path, group[0], group[group.Count - 1]);
                this.DrawShape(context, path, negative ? "negativeColumns" : "columns");
            }
        }

        /// <summary>
        /// Draws the trend line of the values, if the indicator has one.
        /// </summary>
        private void DrawTrendLine(RenderingContext context)
        {
            if (this.TrendLineType == TrendLineType.None)
            {
                return;
            }

            double[] values = this.Values;
            double[] indices = Enumerable.Range(0, values.Length).Select(i => (double)i).ToArray();
            List<Point> points = TrendLineCalculator.Compute(this.TrendLineType, indices, values, this.TrendLinePeriod, Math.Max(2, values.Length * 4))
                .Select(p => this.ItemPoint(p.Key, p.Value)).ToList();
            if (points.Count > 1)
            {
                Path path = new Path
                {
                    Data = AnchoredCategorySeries.RunsGeometry(new List<List<Point>> { points }, false, 0, false),
                    Stroke = this.ActualTrendLineBrush,
                    StrokeThickness = this.TrendLineThickness
                };
                this.DrawShape(context, path, "trendLine");
            }
        }

        #endregion Rendering

        #region Look-ups

        /// <summary>
        /// Gets the pixels an item's shape covers: its column (from zero), its area strip or its point.
        /// </summary>
        internal Rect ItemBounds(int index)
        {
            double value = this.GetItemValue(index);
            if (double.IsNaN(value) || this.XAxis == null || this.YAxis == null)
            {
                return Rect.Empty;
            }

            Point point = this.ItemPoint(index, value);
            if (this.DisplayType == IndicatorDisplayType.Line)
            {
                return new Rect(point.X, point.Y, 0, 0);
            }

            double zero = this.GetZeroPixel();
            double width = this.DisplayType == IndicatorDisplayType.Column ? Math.Max(1, this.GetCategoryWidth()) : 0;
            return new Rect(point.X - width / 2, Math.Min(point.Y, zero), width, Math.Abs(point.Y - zero));
        }

        /// <inheritdoc />
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.ItemBounds(index) : Rect.Empty;
        }

        /// <inheritdoc />
        internal override bool HitTestIndex(int index, Point pixel)
        {
            Rect bounds = this.ItemBounds(index);
            double reach = HitTolerance + this.Thickness / 2;
            return !bounds.IsEmpty && pixel.X >= bounds.Left - reach && pixel.X <= bounds.Right + reach && pixel.Y >= bounds.Top - reach && pixel.Y <= bounds.Bottom + reach;
        }

        #endregion Look-ups
    }
}

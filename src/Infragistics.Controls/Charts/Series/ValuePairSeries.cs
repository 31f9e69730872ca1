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
    /// Base of the series whose items are placed by a pair of values each, in any order: scatter
    /// (x, y) and polar (angle, radius) series. Draws markers, at most MaximumMarkers, and a trend
    /// line of the second values over the first; looks items up by the nearest point.
    /// </summary>
    internal abstract class ValuePairSeries : MarkerSeries
    {
        public static readonly DependencyProperty MaximumMarkersProperty = Register("MaximumMarkers", typeof(int), 400);
        public static readonly DependencyProperty TrendLineTypeProperty = Register("TrendLineType", typeof(TrendLineType), TrendLineType.None);
        public static readonly DependencyProperty TrendLineBrushProperty = Register("TrendLineBrush", typeof(Brush), null);
        public static readonly DependencyProperty TrendLineThicknessProperty = Register("TrendLineThickness", typeof(double), 1.5);
        public static readonly DependencyProperty TrendLinePeriodProperty = Register("TrendLinePeriod", typeof(int), 7);
        public static readonly DependencyProperty TrendLineZIndexProperty = Register("TrendLineZIndex", typeof(int), 1001);

        /// <summary>Gets or sets the most markers drawn; 0 draws none.</summary>
        public int MaximumMarkers { get { return (int)this.GetValue(MaximumMarkersProperty); } set { this.SetValue(MaximumMarkersProperty, value); } }

        /// <summary>Gets or sets the trend line drawn over the values.</summary>
        public TrendLineType TrendLineType { get { return (TrendLineType)this.GetValue(TrendLineTypeProperty); } set { this.SetValue(TrendLineTypeProperty, value); } }

        /// <summary>Gets or sets the brush of the trend line; null uses the series' brush.</summary>
        public Brush TrendLineBrush { get { return (Brush)this.GetValue(TrendLineBrushProperty); } set { this.SetValue(TrendLineBrushProperty, value); } }

        /// <summary>Gets or sets the thickness of the trend line.</summary>
        public double TrendLineThickness { get { return (double)this.GetValue(TrendLineThicknessProperty); } set { this.SetValue(TrendLineThicknessProperty, value); } }

        /// <summary>Gets or sets the period of the moving-average trend lines.</summary>
        public int TrendLinePeriod { get { return (int)this.GetValue(TrendLinePeriodProperty); } set { this.SetValue(TrendLinePeriodProperty, value); } }

        /// <summary>Gets or sets whether the trend line is drawn behind (below 0) or before the series' shapes.</summary>
        public int TrendLineZIndex { get { return (int)this.GetValue(TrendLineZIndexProperty); } set { this.SetValue(TrendLineZIndexProperty, value); } }

        /// <summary>Gets the brush of the trend line in use.</summary>
        public Brush ActualTrendLineBrush
        {
            get { return this.TrendLineBrush ?? this.ActualBrush; }
        }

        /// <summary>Gets the first values of the items (x or angle).</summary>
        internal abstract double[] FirstValues { get; }

        /// <summary>Gets the second values of the items (y or radius).</summary>
        internal abstract double[] SecondValues { get; }

        /// <summary>
        /// Gets the pixel of a pair of values.
        /// </summary>
        internal abstract Point ToPixel(double first, double second);

        /// <summary>
        /// Gets the pixels of the items; NaN where a value is unknown.
        /// </summary>
        internal Point[] GetPixels()
        {
            double[] first = this.FirstValues, second = this.SecondValues;
            Point[] pixels = new Point[Math.Min(first.Length, second.Length)];
            for (int i = 0; i < pixels.Length; i++)
            {
                pixels[i] = double.IsNaN(first[i]) || double.IsNaN(second[i]) ? new Point(double.NaN, double.NaN) : this.ToPixel(first[i], second[i]);
            }

            return pixels;
        }

        /// <summary>
        /// Draws the trend line behind or before the series' shapes, as TrendLineZIndex says.
        /// </summary>
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            Point[] pixels = this.GetPixels();
            bool behind = this.TrendLineZIndex < 0;
            if (behind)
            {
                DrawTrendLine(this, context, this.TrendLineType, this.FirstValues, this.SecondValues, this.TrendLinePeriod, this.ToPixel, this.ActualTrendLineBrush, this.TrendLineThickness);
            }

            this.RenderPoints(context, pixels);
            if (!behind)
            {
                DrawTrendLine(this, context, this.TrendLineType, this.FirstValues, this.SecondValues, this.TrendLinePeriod, this.ToPixel, this.ActualTrendLineBrush, this.TrendLineThickness);
            }
        }

        /// <summary>
        /// Draws the series' shapes and markers at the items' pixels.
        /// </summary>
        internal abstract void RenderPoints(RenderingContext context, Point[] pixels);

        /// <summary>
        /// Gets the runs of known pixels to join: one run over unknown values when they are
        /// interpolated, a new run after each unknown point otherwise.
        /// </summary>
        internal static List<List<Point>> GetRuns(Point[] pixels, bool interpolateUnknowns)
        {
            List<List<Point>> runs = new List<List<Point>>();
            List<Point> run = null;
            foreach (Point pixel in pixels)
            {
                bool unknown = double.IsNaN(pixel.X) || double.IsNaN(pixel.Y);
                if (unknown)
                {
                    run = interpolateUnknowns ? run : null;
                    continue;
                }

                if (run == null)
                {
                    run = new List<Point>();
                    runs.Add(run);
                }

                run.Add(pixel);
            }

            return runs;
        }

        /// <summary>
        /// Draws the markers of the known pixels inside the plot area, at most MaximumMarkers, spread evenly over them.
        /// </summary>
        internal void DrawMarkers(RenderingContext context, Point[] pixels)
        {
            DrawMarkers(this, context, pixels, this.MaximumMarkers);
        }

        /// <summary>
        /// Draws the markers of a series at the known pixels inside the plot area, at most a maximum,
        /// spread evenly over them; each of its size and fill when given. Returns the indices drawn.
        /// </summary>
        internal static List<int> DrawMarkers(MarkerSeries series, RenderingContext context, Point[] pixels, int maximum, double[] sizes = null, Func<int, Brush> fill = null)
        {
            MarkerType type = series.ActualMarkerType;
            Rect viewport = series.SeriesViewer.ViewportRect;
            List<int> shown = Enumerable.Range(0, pixels.Length)
                .Where(i => !double.IsNaN(pixels[i].X) && !double.IsNaN(pixels[i].Y) && Near(viewport, pixels[i]) && (sizes == null || sizes[i] > 0))
                .ToList();
            List<int> drawn = new List<int>();
            if (type == MarkerType.None || maximum <= 0)
            {
                return drawn;
            }

            int count = Math.Min(maximum, shown.Count);
            for (int k = 0; k < count; k++)
            {
                int i = shown[(int)((long)k * shown.Count / count)];
                Brush brush = (fill != null ? fill(i) : null) ?? series.ActualMarkerBrush;
                series.DrawMarker(context, i, pixels[i], type, brush, series.ActualMarkerOutline, sizes != null ? sizes[i] : MarkerGeometry.Size);
                drawn.Add(i);
            }

            return drawn;
        }

        private static bool Near(Rect viewport, Point pixel)
        {
            return pixel.X >= viewport.Left - 1 && pixel.X <= viewport.Right + 1 && pixel.Y >= viewport.Top - 1 && pixel.Y <= viewport.Bottom + 1;
        }

        /// <summary>
        /// Draws the trend line of the second values over the first: the items are taken in the
        /// order of their first values, the trend's points mapped to pixels.
        /// </summary>
        internal static void DrawTrendLine(Series series, RenderingContext context, TrendLineType type, double[] first, double[] second, int period, Func<double, double, Point> toPixel, Brush brush, double thickness)
        {
            if (type == TrendLineType.None)
            {
                return;
            }

            int[] order = Enumerable.Range(0, Math.Min(first.Length, second.Length)).Where(i => !double.IsNaN(first[i]) && !double.IsNaN(second[i])).OrderBy(i => first[i]).ToArray();
            double[] x = order.Select(i => first[i]).ToArray();
            double[] y = order.Select(i => second[i]).ToArray();
            List<Point> points = TrendLineCalculator.Compute(type, x, y, period, 100).Select(p => toPixel(p.Key, p.Value)).ToList();
            if (points.Count > 1)
            {
                Path path = new Path
                {
                    Data = AnchoredCategorySeries.RunsGeometry(new List<List<Point>> { points }, false, 0, false),
                    Stroke = brush,
                    StrokeThickness = thickness
                };
                series.DrawShape(context, path, "trendLine");
            }
        }

        /// <summary>
        /// Makes a path of runs of points joined by cardinal splines, closed or open.
        /// </summary>
        internal static PathGeometry SplineGeometry(IEnumerable<List<Point>> runs, double stiffness, bool closed)
        {
            PathGeometry geometry = new PathGeometry();
            foreach (List<Point> run in runs.Where(r => r.Count > 0))
            {
                PathFigure figure = SplineHelper.CardinalFigure(run, stiffness, closed && run.Count > 2);
                figure.IsFilled = closed;
                geometry.Figures.Add(figure);
            }

            return geometry;
        }

        #region Look-ups

        /// <summary>
        /// Gets the index of the item whose point is nearest a pixel; -1 when none is known.
        /// </summary>
        internal static int Nearest(Point[] pixels, Point pixel, out double distance)
        {
            int nearest = -1;
            distance = double.PositiveInfinity;
            for (int i = 0; i < pixels.Length; i++)
            {
                double d = Math.Sqrt((pixels[i].X - pixel.X) * (pixels[i].X - pixel.X) + (pixels[i].Y - pixel.Y) * (pixels[i].Y - pixel.Y));
                if (d < distance)
                {
                    distance = d;
                    nearest = i;
                }
            }

            return nearest;
        }

        /// <summary>
        /// Gets the index of the item nearest a world point; -1 when none.
        /// </summary>
        public override int GetItemIndex(Point world)
        {
            double distance;
            return world == null || this.SeriesViewer == null || !this.IsReadyToRender() ? -1 : Nearest(this.GetPixels(), this.SeriesViewer.WorldToPixel(world), out distance);
        }

        /// <summary>
        /// Gets the value of the item nearest a world point: its Y value (scatter) or radius (polar).
        /// </summary>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.SecondValues[index] : double.NaN;
        }

        /// <summary>
        /// Gets the pixel of the item nearest a world point.
        /// </summary>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.GetPixels()[index] : new Point(double.NaN, double.NaN);
        }

        /// <summary>
        /// Gets the index of the item nearest a world point, as a whole number; NaN when none.
        /// </summary>
        public override double GetExactItemIndex(Point world)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? index : double.NaN;
        }

        /// <summary>
        /// Gets the index of the item nearest a world point (a known one); -1 when none.
        /// </summary>
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            return this.GetItemIndex(world);
        }

        /// <summary>
        /// Gets the index of the item nearest a world point (a known one); -1 when none.
        /// </summary>
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            return this.GetItemIndex(world);
        }

        /// <summary>
        /// Gets the marker of the item nearest a world point, as drawn or as it would be drawn.
        /// </summary>
        public override Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.GetMarkerBounds(index, this.GetPixels()[index], this.MarkerSize(index)) : Rect.Empty;
        }

        /// <summary>
        /// Gets the shape of the item nearest a world point: its marker; empty when the series draws none.
        /// </summary>
        public override Rect GetSeriesValueBoundingBox(Point world)
        {
            return this.HasMarkers ? this.GetSeriesValueMarkerBoundingBox(world) : Rect.Empty;
        }

        /// <summary>
        /// Gets the width in pixels of an item's marker.
        /// </summary>
        internal virtual double MarkerSize(int index)
        {
            return MarkerGeometry.Size;
        }

        /// <summary>
        /// Gets the distance from an item's point within which a pixel hits it.
        /// </summary>
        internal virtual double HitRadius(int index)
        {
            return MarkerGeometry.Size / 2 + HitTolerance;
        }

        /// <summary>
        /// Hits the item whose point is nearest the pixel, when within its hit radius.
        /// </summary>
        internal override object HitTestItem(Point pixel)
        {
            if (!this.IsReadyToRender())
            {
                return null;
            }

            double distance;
            int index = Nearest(this.GetPixels(), pixel, out distance);
            return index >= 0 && distance <= this.HitRadius(index) ? this.Data[index] : null;
        }

        /// <summary>
        /// Moves the chart's window so that an item's point is shown.
        /// </summary>
        public override bool ScrollIntoView(object item)
        {
            int index = this.Data.Items.IndexOf(item);
            if (index < 0 || this.SeriesViewer == null || !this.IsReadyToRender())
            {
                return false;
            }

            Point pixel = this.GetPixels()[index];
            return !double.IsNaN(pixel.X) && !double.IsNaN(pixel.Y) && ScrollIntoView(this.SeriesViewer, this.SeriesViewer.PixelToWorld(pixel));
        }

        /// <summary>
        /// Moves a chart's window, keeping its size, so that it shows a world point.
        /// </summary>
        internal static bool ScrollIntoView(SeriesViewer viewer, Point world)
        {
            Rect window = viewer.WindowRect;
            if (!window.Contains(world))
            {
                viewer.WindowRect = new Rect(
                    Math.Max(0, Math.Min(1 - window.Width, world.X - window.Width / 2)),
                    Math.Max(0, Math.Min(1 - window.Height, world.Y - window.Height / 2)),
                    window.Width,
                    window.Height);
            }

            return true;
        }

        #endregion Look-ups
    }
}

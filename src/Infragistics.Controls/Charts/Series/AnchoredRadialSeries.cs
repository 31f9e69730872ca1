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
    /// Base of the radial series with one value per item, read from ValueMemberPath, that may draw a
    /// trend line; column-like series share each slot as the category axis' Gap and Overlap say.
    /// </summary>
    internal abstract class AnchoredRadialSeries : RadialBase
    {
        public static readonly DependencyProperty ValueMemberPathProperty = Register("ValueMemberPath", typeof(string), null);
        public static readonly DependencyProperty UnknownValuePlottingProperty = Register("UnknownValuePlotting", typeof(UnknownValuePlotting), UnknownValuePlotting.DontPlot);
        public static readonly DependencyProperty TrendLineTypeProperty = Register("TrendLineType", typeof(TrendLineType), TrendLineType.None);
        public static readonly DependencyProperty TrendLineBrushProperty = Register("TrendLineBrush", typeof(Brush), null);
        public static readonly DependencyProperty TrendLineThicknessProperty = Register("TrendLineThickness", typeof(double), 1.5);
        public static readonly DependencyProperty TrendLinePeriodProperty = Register("TrendLinePeriod", typeof(int), 7);
        public static readonly DependencyProperty TrendLineZIndexProperty = Register("TrendLineZIndex", typeof(int), 1);

        /// <summary>Gets or sets the member path of the values.</summary>
        public string ValueMemberPath { get { return (string)this.GetValue(ValueMemberPathProperty); } set { this.SetValue(ValueMemberPathProperty, value); } }

        /// <summary>Gets or sets whether lines and areas break at unknown values or join across them.</summary>
        public UnknownValuePlotting UnknownValuePlotting { get { return (UnknownValuePlotting)this.GetValue(UnknownValuePlottingProperty); } set { this.SetValue(UnknownValuePlottingProperty, value); } }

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

        /// <summary>Gets the values of the items.</summary>
        internal double[] Values
        {
            get { return this.Data.GetValues(this.ValueMemberPath); }
        }

        private double GetItemValue(int index)
        {
            double[] values = this.Values;
            return index >= 0 && index < values.Length ? values[index] : double.NaN;
        }

        /// <inheritdoc />
        internal override AxisRange GetRange(Axis axis)
        {
            return axis == this.ValueAxis ? RangeOf(this.Values) : null;
        }

        #region Placement

        /// <summary>
        /// Gets the angle in radians of the series' shape of an item (fractions lie between items).
        /// </summary>
        internal double ItemAngle(double index)
        {
            return this.AngleAxis.GetScaledAngle(index) + this.GetOffsetValue();
        }

        /// <summary>
        /// Gets the pixel of a value at an item position.
        /// </summary>
        internal Point ToPixel(double index, double value)
        {
            return PolarFrame.ToPixel(this.ValueAxis.GetScalerParams(), this.ItemAngle(index), this.ValueAxis.GetScaledValue(value));
        }

        /// <inheritdoc />
        internal override Point ItemPixel(int index)
        {
            double value = this.GetItemValue(index);
            return double.IsNaN(value) ? new Point(double.NaN, double.NaN) : this.ToPixel(index, value);
        }

        /// <summary>
        /// Gets the pixels of the items' values; NaN where unknown.
        /// </summary>
        internal Point[] GetPixels()
        {
            return Enumerable.Range(0, this.ItemCount).Select(this.ItemPixel).ToArray();
        }

        /// <summary>
        /// Gets the radial series that share this series' slots on its angle axis, in chart order.
        /// </summary>
        private IList<AnchoredRadialSeries> Cluster
        {
            get
            {
                return this.SeriesViewer == null ? new AnchoredRadialSeries[] { this } : this.SeriesViewer.Series.OfType<AnchoredRadialSeries>()
                    .Where(s => s.AngleAxis == this.AngleAxis && s.PreferredCategoryMode != CategoryMode.Mode0 && s.Visibility == Visibility.Visible)
                    .ToList();
            }
        }

        /// <summary>
        /// Gets the angle in radians the series' shape of an item spans; 0 for series that are not column-like.
        /// </summary>
        public double GetCategoryWidth()
        {
            CategoryAngleAxis axis = this.AngleAxis;
            if (axis == null || this.PreferredCategoryMode == CategoryMode.Mode0)
            {
                return 0;
            }

            int count = Math.Max(1, this.Cluster.Count);
            double overlap = Math.Max(-1, Math.Min(1, axis.Overlap));
            double room = 2 * Math.PI / Math.Max(1, axis.ItemsCount) * (1 - Math.Max(0, Math.Min(1, axis.Gap)));
            return room / (count - (count - 1) * overlap);
        }

        /// <summary>
        /// Gets the angle in radians from a slot's centre to the centre of the series' shape in it.
        /// </summary>
        public double GetOffsetValue()
        {
            CategoryAngleAxis axis = this.AngleAxis;
            if (axis == null || this.PreferredCategoryMode == CategoryMode.Mode0)
            {
                return 0;
            }

            IList<AnchoredRadialSeries> cluster = this.Cluster;
            double width = this.GetCategoryWidth();
            double overlap = Math.Max(-1, Math.Min(1, axis.Overlap));
            double room = width * (cluster.Count - (cluster.Count - 1) * overlap);
            double offset = -room / 2 + width / 2 + Math.Max(0, cluster.IndexOf(this)) * width * (1 - overlap);
            return axis.IsInverted ? -offset : offset;
        }

        #endregion Placement

        #region Look-ups

        /// <inheritdoc />
        public override int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            double exact = this.GetExactItemIndex(world);
            int index = double.IsNaN(exact) ? -1 : Math.Min(this.ItemCount - 1, (int)Math.Floor(exact + 1e-9));
            while (skipUnknowns && index >= 0 && double.IsNaN(this.GetItemValue(index)))
            {
                index--;
            }

            return index;
        }

        /// <inheritdoc />
        public override int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            double exact = this.GetExactItemIndex(world);
            int index = double.IsNaN(exact) ? this.ItemCount : Math.Max(0, (int)Math.Ceiling(exact - 1e-9));
            while (skipUnknowns && index < this.ItemCount && double.IsNaN(this.GetItemValue(index)))
            {
                index++;
            }

            return index < this.ItemCount ? index : -1;
        }

        /// <summary>
        /// Gets the value at a world point's angle: the nearer item's, or interpolated between the items around it.
        /// </summary>
        public override double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            double exact = this.GetExactItemIndex(world);
            int before = this.GetPreviousOrExactIndex(world, skipUnknowns), after = this.GetNextOrExactIndex(world, skipUnknowns);
            if (before < 0 || after < 0)
            {
                return this.GetItemValue(before >= 0 ? before : after);
            }

            if (!useInterpolation || before == after)
            {
                return this.GetItemValue(exact - before <= after - exact ? before : after);
            }

            return this.GetItemValue(before) + (exact - before) / (after - before) * (this.GetItemValue(after) - this.GetItemValue(before));
        }

        /// <summary>
        /// Gets the pixel of the value at a world point's angle.
        /// </summary>
        public override Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            double value = this.GetSeriesValue(world, useInterpolation, skipUnknowns);
            double exact = Math.Max(0, Math.Min(this.ItemCount - 1, this.GetExactItemIndex(world)));
            return double.IsNaN(value) || double.IsNaN(exact) ? new Point(double.NaN, double.NaN) : this.ToPixel(useInterpolation ? exact : Math.Round(exact), value);
        }

        /// <summary>
        /// Gets whether the series' shape of an item fills from the inner radius out to its value.
        /// </summary>
        internal virtual bool FillsFromCentre
        {
            get { return false; }
        }

        /// <summary>
        /// Hits the item whose slot takes the pixel's angle: anywhere up to its value when the shape
        /// fills from the centre, else near its value point.
        /// </summary>
        internal override object HitTestItem(Point pixel)
        {
            if (!this.IsReadyToRender() || this.SeriesViewer == null)
            {
                return null;
            }

            Point world = this.SeriesViewer.PixelToWorld(pixel);
            int index = this.GetItemIndex(world);
            double value = this.GetItemValue(index);
            if (index < 0 || double.IsNaN(value))
            {
                return null;
            }

            double radius, tolerance = HitTolerance / Math.Max(1e-9, PolarFrame.RadiusSize(this.ValueAxis.GetScalerParams(), 1).Width);
            PolarFrame.ToAngle(this.SeriesViewer.ViewportRect, world, out radius);
            Point point = this.ItemPixel(index);
            bool hit = this.FillsFromCentre
                ? radius <= this.ValueAxis.GetScaledValue(value) + tolerance
                : Math.Abs(point.X - pixel.X) <= MarkerGeometry.Size / 2 + HitTolerance && Math.Abs(point.Y - pixel.Y) <= MarkerGeometry.Size / 2 + HitTolerance;
            return hit ? this.Data[index] : null;
        }

        #endregion Look-ups

        #region Rendering

        /// <summary>
        /// Draws the trend line behind or before the series' shapes, as TrendLineZIndex says.
        /// </summary>
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            Point[] pixels = this.GetPixels();
            double[] values = this.Values;
            double[] indices = Enumerable.Range(0, values.Length).Select(i => (double)i).ToArray();
            bool behind = this.TrendLineZIndex < 0;
            if (behind)
            {
                ValuePairSeries.DrawTrendLine(this, context, this.TrendLineType, indices, values, this.TrendLinePeriod, this.ToPixel, this.ActualTrendLineBrush, this.TrendLineThickness);
            }

            this.RenderValues(context, pixels);
            ValuePairSeries.DrawMarkers(this, context, pixels, int.MaxValue);
            if (!behind)
            {
                ValuePairSeries.DrawTrendLine(this, context, this.TrendLineType, indices, values, this.TrendLinePeriod, this.ToPixel, this.ActualTrendLineBrush, this.TrendLineThickness);
            }
        }

        /// <summary>
        /// Draws the series' shapes for the items' value pixels.
        /// </summary>
        internal abstract void RenderValues(RenderingContext context, Point[] pixels);

        /// <summary>
        /// Makes the path through the value points, closed round the circle when no point breaks it;
        /// areas fill each run down to the inner radius.
        /// </summary>
        internal PathGeometry LoopGeometry(Point[] pixels, bool area)
        {
            List<List<Point>> runs = ValuePairSeries.GetRuns(pixels, this.UnknownValuePlotting == UnknownValuePlotting.LinearInterpolate);
            bool loop = runs.Count == 1 && runs[0].Count > 2 && runs[0].Count == pixels.Count(p => !double.IsNaN(p.X) && !double.IsNaN(p.Y));
            PathGeometry geometry = new PathGeometry();
            ScalerParams p = this.ValueAxis.GetScalerParams();
            foreach (List<Point> run in runs)
            {
                List<Point> points = run;
                if (area && !loop)
                {
                    double first, last, radius;
                    first = PolarFrame.ToAngle(p.ViewportRect, this.SeriesViewer.PixelToWorld(run[0]), out radius);
                    last = PolarFrame.ToAngle(p.ViewportRect, this.SeriesViewer.PixelToWorld(run[run.Count - 1]), out radius);
                    points = new List<Point> { PolarFrame.ToPixel(p, first, this.ValueAxis.InnerRadius) };
                    points.AddRange(run);
                    points.Add(PolarFrame.ToPixel(p, last, this.ValueAxis.InnerRadius));
                }

                PathFigure figure = new PathFigure { StartPoint = points[0], IsClosed = loop || area, IsFilled = area };
                foreach (Point point in points.Skip(1))
                {
                    figure.Segments.Add(new LineSegment { Point = point });
                }

                geometry.Figures.Add(figure);
            }

            return geometry;
        }

        #endregion Rendering
    }
}

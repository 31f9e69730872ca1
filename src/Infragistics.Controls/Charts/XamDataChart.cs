using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The data chart: series on category, numeric and other axes.
    /// </summary>
    internal class XamDataChart : SeriesViewer
    {
        public static readonly DependencyProperty BrushesProperty = Register("Brushes", typeof(BrushCollection), null);
        public static readonly DependencyProperty OutlinesProperty = Register("Outlines", typeof(BrushCollection), null);
        public static readonly DependencyProperty MarkerBrushesProperty = Register("MarkerBrushes", typeof(BrushCollection), null);
        public static readonly DependencyProperty MarkerOutlinesProperty = Register("MarkerOutlines", typeof(BrushCollection), null);
        public static readonly DependencyProperty DefaultAxisStrokeProperty = Register("DefaultAxisStroke", typeof(Brush), null);
        public static readonly DependencyProperty DefaultAxisMajorStrokeProperty = Register("DefaultAxisMajorStroke", typeof(Brush), null);
        public static readonly DependencyProperty DefaultAxisMinorStrokeProperty = Register("DefaultAxisMinorStroke", typeof(Brush), null);
        public static readonly DependencyProperty GridModeProperty = Register("GridMode", typeof(GridMode), GridMode.BehindSeries);
        public static readonly DependencyProperty IsSquareProperty = Register("IsSquare", typeof(bool), false);
        public static readonly DependencyProperty AlignsGridLinesToPixelsProperty = Register("AlignsGridLinesToPixels", typeof(bool), true);
        public static readonly DependencyProperty HorizontalZoomableProperty = Register("HorizontalZoomable", typeof(bool), false);
        public static readonly DependencyProperty VerticalZoomableProperty = Register("VerticalZoomable", typeof(bool), false);
        public static readonly DependencyProperty WindowScaleHorizontalProperty = Register("WindowScaleHorizontal", typeof(double), double.NaN);
        public static readonly DependencyProperty WindowScaleVerticalProperty = Register("WindowScaleVertical", typeof(double), double.NaN);

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(XamDataChart), new PropertyMetadata(defaultValue));
        }

        /// <summary>
        /// Creates the chart with the default palettes.
        /// </summary>
        public XamDataChart()
        {
            this.Axes = new AxisCollection();
            this.Axes.CollectionChanged += this.OnAxesCollectionChanged;
            this.Axes.CollectionResetting += (o, e) =>
            {
                foreach (Axis axis in this.Axes)
                {
                    axis.SeriesViewer = null;
                }
            };
            this.Brushes = this.GetDefaultBrushes();
            this.Outlines = this.GetDefaultOutlines();
            this.MarkerBrushes = this.GetDefaultBrushes();
            this.MarkerOutlines = this.GetDefaultOutlines();
        }

        #region Properties

        /// <summary>Gets the axes of the chart.</summary>
        public AxisCollection Axes { get; private set; }

        /// <summary>Gets or sets the palette of the series' fills.</summary>
        public BrushCollection Brushes { get { return (BrushCollection)this.GetValue(BrushesProperty); } set { this.SetValue(BrushesProperty, value); } }

        /// <summary>Gets or sets the palette of the series' outlines.</summary>
        public BrushCollection Outlines { get { return (BrushCollection)this.GetValue(OutlinesProperty); } set { this.SetValue(OutlinesProperty, value); } }

        /// <summary>Gets or sets the palette of the markers' fills.</summary>
        public BrushCollection MarkerBrushes { get { return (BrushCollection)this.GetValue(MarkerBrushesProperty); } set { this.SetValue(MarkerBrushesProperty, value); } }

        /// <summary>Gets or sets the palette of the markers' outlines.</summary>
        public BrushCollection MarkerOutlines { get { return (BrushCollection)this.GetValue(MarkerOutlinesProperty); } set { this.SetValue(MarkerOutlinesProperty, value); } }

        /// <summary>Gets or sets the brush of the axis lines whose own is not set.</summary>
        public Brush DefaultAxisStroke { get { return (Brush)this.GetValue(DefaultAxisStrokeProperty); } set { this.SetValue(DefaultAxisStrokeProperty, value); } }

        /// <summary>Gets or sets the brush of the major gridlines whose own is not set.</summary>
        public Brush DefaultAxisMajorStroke { get { return (Brush)this.GetValue(DefaultAxisMajorStrokeProperty); } set { this.SetValue(DefaultAxisMajorStrokeProperty, value); } }

        /// <summary>Gets or sets the brush of the minor gridlines whose own is not set.</summary>
        public Brush DefaultAxisMinorStroke { get { return (Brush)this.GetValue(DefaultAxisMinorStrokeProperty); } set { this.SetValue(DefaultAxisMinorStrokeProperty, value); } }

        /// <summary>Gets or sets where the gridlines are drawn.</summary>
        public GridMode GridMode { get { return (GridMode)this.GetValue(GridModeProperty); } set { this.SetValue(GridModeProperty, value); } }

        /// <summary>Gets or sets whether the plot area is square.</summary>
        public bool IsSquare { get { return (bool)this.GetValue(IsSquareProperty); } set { this.SetValue(IsSquareProperty, value); } }

        /// <summary>Gets or sets whether gridlines are snapped to whole pixels.</summary>
        public bool AlignsGridLinesToPixels { get { return (bool)this.GetValue(AlignsGridLinesToPixelsProperty); } set { this.SetValue(AlignsGridLinesToPixelsProperty, value); } }

        /// <summary>Gets or sets whether the user may zoom horizontally.</summary>
        public bool HorizontalZoomable { get { return (bool)this.GetValue(HorizontalZoomableProperty); } set { this.SetValue(HorizontalZoomableProperty, value); } }

        /// <summary>Gets or sets whether the user may zoom vertically.</summary>
        public bool VerticalZoomable { get { return (bool)this.GetValue(VerticalZoomableProperty); } set { this.SetValue(VerticalZoomableProperty, value); } }

        /// <summary>Gets or sets the width of the window; NaN leaves it as it is.</summary>
        public double WindowScaleHorizontal { get { return (double)this.GetValue(WindowScaleHorizontalProperty); } set { this.SetValue(WindowScaleHorizontalProperty, value); } }

        /// <summary>Gets or sets the height of the window; NaN leaves it as it is.</summary>
        public double WindowScaleVertical { get { return (double)this.GetValue(WindowScaleVerticalProperty); } set { this.SetValue(WindowScaleVerticalProperty, value); } }

        /// <summary>Gets the width of the actual window.</summary>
        public double ActualWindowScaleHorizontal
        {
            get { return this.ActualWindowRect.Width; }
        }

        /// <summary>Gets the height of the actual window.</summary>
        public double ActualWindowScaleVertical
        {
            get { return this.ActualWindowRect.Height; }
        }

        /// <summary>Gets or sets the container of the chart's tooltips.</summary>
        public object ToolTipContainer { get; set; }

        #endregion Properties

        #region Palettes

        /// <summary>
        /// Gets a new copy of the default fill palette.
        /// </summary>
        public BrushCollection GetDefaultBrushes()
        {
            return Palette("#77B5C5", "#C0C0C0", "#81AE7A", "#FAA958", "#A77DBF");
        }

        /// <summary>
        /// Gets a new copy of the default outline palette.
        /// </summary>
        public BrushCollection GetDefaultOutlines()
        {
            return Palette("#3D7D8D", "#8F8F8F", "#608F58", "#F77E11", "#7D58A2");
        }

        private static BrushCollection Palette(params string[] colors)
        {
            BrushCollection palette = new BrushCollection();
            foreach (string color in colors)
            {
                palette.Add(new Brush { Fill = color });
            }

            return palette;
        }

        /// <summary>
        /// Gets the marker fill of the series at an index.
        /// </summary>
        public override Brush GetMarkerBrushByIndex(int index)
        {
            return PaletteBrush(this.MarkerBrushes, index);
        }

        /// <summary>
        /// Gets the marker outline of the series at an index.
        /// </summary>
        public override Brush GetMarkerOutlineByIndex(int index)
        {
            return PaletteBrush(this.MarkerOutlines, index);
        }

        /// <summary>
        /// Gets the brush of a palette for an index, cycling through it.
        /// </summary>
        internal static Brush PaletteBrush(BrushCollection palette, int index)
        {
            return palette == null || palette.Count == 0 || index < 0 ? null : palette[index % palette.Count];
        }

        #endregion Palettes

        #region Zoom

        /// <inheritdoc />
        public override bool IsZoomingHorizontallyEnabled()
        {
            return this.HorizontalZoomable && this.DefaultInteraction != InteractionState.None;
        }

        /// <inheritdoc />
        public override bool IsZoomingVerticallyEnabled()
        {
            return this.VerticalZoomable && this.DefaultInteraction != InteractionState.None;
        }

        /// <inheritdoc />
        public override bool UseFixedAspectZoom()
        {
            return this.IsSquare;
        }

        /// <inheritdoc />
        internal override CompositeCustomContent GetToolTipContainer()
        {
            return this.ToolTipContainer as CompositeCustomContent;
        }

        #endregion Zoom

        #region Layout and rendering

        /// <summary>
        /// Gets the axes that run along the sides of the plot area and are shown.
        /// </summary>
        internal IEnumerable<Axis> StraightAxes
        {
            get { return this.Axes.Where(a => a != null && !a.IsAngular && !a.IsRadial && !a.IsDisabled && a.Visibility == Visibility.Visible); }
        }

        /// <summary>
        /// Makes room around the plot area for the axes and places each axis' strip.
        /// </summary>
        internal override Rect LayoutPlotArea(Rect content)
        {
            foreach (Axis axis in this.Axes)
            {
                this.SetAxisLength(axis, content);
                axis.UpdateRange();
            }

            Rect plot = this.Deflate(content);
            foreach (Axis axis in this.Axes)
            {
                this.SetAxisLength(axis, plot);
                axis.UpdateRange();
            }

            return this.Deflate(content);
        }

        private void SetAxisLength(Axis axis, Rect area)
        {
            double side = Math.Min(area.Width, area.Height);
            double length = axis.IsAngular ? Math.PI * side * 0.75 : axis.IsRadial ? side : axis.IsVertical ? area.Height : area.Width;
            NumericAxisBase numeric = axis as NumericAxisBase;
            if (numeric != null)
            {
                numeric.PixelLength = length;
            }

            CategoryAxisBase category = axis as CategoryAxisBase;
            if (category != null)
            {
                category.PixelLength = length;
            }
        }

        private Rect Deflate(Rect content)
        {
            RenderingContext context = this.View.AxisContext;
            Dictionary<Axis, double> extents = new Dictionary<Axis, double>();
            double left = 0, top = 0, right = 0, bottom = 0;
            bool hasHorizontal = false, hasVertical = false;
            Rect estimate = this.ViewportRect.IsEmpty ? content : this.ViewportRect;
            foreach (Axis axis in this.StraightAxes)
            {
                ScalerParams p = new ScalerParams(this.ActualWindowRect, estimate, axis.IsInverted);
                double extent = axis.MeasureExtent(context, p);
                extents[axis] = extent;
                switch (axis.ActualLocation)
                {
                    case AxisLabelsLocation.OutsideLeft: left += extent; hasVertical = true; break;
                    case AxisLabelsLocation.OutsideRight: right += extent; hasVertical = true; break;
                    case AxisLabelsLocation.OutsideTop: top += extent; hasHorizontal = true; break;
                    case AxisLabelsLocation.OutsideBottom: bottom += extent; hasHorizontal = true; break;
                    default: if (axis.IsVertical) { hasVertical = true; } else { hasHorizontal = true; } break;
                }
            }

            if (hasHorizontal && !double.IsNaN(this.AutoMarginWidth))
            {
                left = Math.Max(left, this.AutoMarginWidth);
                right = Math.Max(right, this.AutoMarginWidth);
            }

            if (hasVertical && !double.IsNaN(this.AutoMarginHeight))
            {
                top = Math.Max(top, this.AutoMarginHeight);
                bottom = Math.Max(bottom, this.AutoMarginHeight);
            }

            foreach (Axis axis in this.StraightAxes.Where(a => a.IsVertical && a.LabelsOutside && a.ActualLabelSettings.Visibility == Visibility.Visible))
            {
                double half = FontUtil.GetCurrentFontHeight(axis.ActualLabelSettings.GetFontInfo()) / 2;
                top = Math.Max(top, half);
                bottom = Math.Max(bottom, half);
            }

            Rect plot = new Rect(content.Left + left, content.Top + top, Math.Max(0, content.Width - left - right), Math.Max(0, content.Height - top - bottom));
            if (this.IsSquare)
            {
                double side = Math.Min(plot.Width, plot.Height);
                plot = new Rect(plot.Left + (plot.Width - side) / 2, plot.Top + (plot.Height - side) / 2, side, side);
            }

            double leftEdge = plot.Left, topEdge = plot.Top, rightEdge = plot.Right, bottomEdge = plot.Bottom;
            foreach (Axis axis in this.StraightAxes)
            {
                double extent = extents[axis];
                switch (axis.ActualLocation)
                {
                    case AxisLabelsLocation.OutsideLeft: axis.AxisArea = new Rect(leftEdge - extent, plot.Top, extent, plot.Height); leftEdge -= extent; break;
                    case AxisLabelsLocation.OutsideRight: axis.AxisArea = new Rect(rightEdge, plot.Top, extent, plot.Height); rightEdge += extent; break;
                    case AxisLabelsLocation.OutsideTop: axis.AxisArea = new Rect(plot.Left, topEdge - extent, plot.Width, extent); topEdge -= extent; break;
                    case AxisLabelsLocation.OutsideBottom: axis.AxisArea = new Rect(plot.Left, bottomEdge, plot.Width, extent); bottomEdge += extent; break;
                    default: axis.AxisArea = plot; break;
                }
            }

            return plot;
        }

        /// <summary>
        /// Renders the axes: gridlines behind or before the series, as GridMode says.
        /// </summary>
        internal override void RenderAxes()
        {
            RenderingContext grid = this.GridMode == GridMode.None ? null
                : this.GridMode == GridMode.BeforeSeries ? this.View.GridFrontContext : this.View.GridBehindContext;
            foreach (Axis axis in this.Axes)
            {
                if (axis != null)
                {
                    axis.RenderAxisInto(grid, this.View.AxisContext);
                }
            }
        }

        /// <inheritdoc />
        internal override void ExportAxesVisualData(ChartVisualData data)
        {
            foreach (Axis axis in this.Axes)
            {
                if (axis != null)
                {
                    data.Axes.Add(axis.ExportVisualData());
                }
            }
        }

        /// <summary>
        /// Keeps the window's size in step with WindowScaleHorizontal and WindowScaleVertical.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case "WindowScaleHorizontal":
                    if (!double.IsNaN((double)newValue))
                    {
                        Rect window = this.WindowRect;
                        this.WindowRect = new Rect(window.Left, window.Top, (double)newValue, window.Height);
                    }

                    break;
                case "WindowScaleVertical":
                    if (!double.IsNaN((double)newValue))
                    {
                        Rect window = this.WindowRect;
                        this.WindowRect = new Rect(window.Left, window.Top, window.Width, (double)newValue);
                    }

                    break;
                case "Brushes":
                case "Outlines":
                case "MarkerBrushes":
                case "MarkerOutlines":
                    foreach (Series series in this.Series)
                    {
                        series.StyleUpdated();
                    }

                    break;
            }

            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        private void OnAxesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Axis axis in e.OldItems)
                {
                    if (axis != null)
                    {
                        axis.SeriesViewer = null;
                    }
                }
            }

            if (e.NewItems != null)
            {
                foreach (Axis axis in e.NewItems)
                {
                    if (axis != null)
                    {
                        axis.SeriesViewer = this;
                    }
                }
            }

            this.InvalidateChart();
        }

        #endregion Layout and rendering

        #region Data

        /// <summary>
        /// Tells the series and category axes bound to a source that it was reset.
        /// </summary>
        public override void NotifyClearItems(object source)
        {
            base.NotifyClearItems(source);
            foreach (CategoryAxisBase axis in this.Axes.OfType<CategoryAxisBase>())
            {
                if (axis.ItemsSource != null && object.ReferenceEquals(axis.ItemsSource, source))
                {
                    axis.NotifyClearItems();
                }
            }
        }

        /// <summary>
        /// Sets the items source of the named series or category axis; returns the one it had.
        /// </summary>
        internal override IEnumerable ApplySpecificDataSource(string targetName, IEnumerable source)
        {
            IEnumerable old = base.ApplySpecificDataSource(targetName, source);
            foreach (CategoryAxisBase axis in this.Axes.OfType<CategoryAxisBase>())
            {
                if (axis.Name == targetName)
                {
                    old = axis.ItemsSource;
                    axis.ItemsSource = source;
                }
            }

            return old;
        }

        #endregion Data
    }
}

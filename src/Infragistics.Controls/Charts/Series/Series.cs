using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the series of a chart: reads its items, draws itself into the chart's series layer,
    /// keeps what it drew for export and hit-testing, and answers the value look-ups.
    /// </summary>
    internal abstract class Series : ChartObject
    {
        #region Dependency properties

        public static readonly DependencyProperty ItemsSourceProperty = Register("ItemsSource", typeof(IEnumerable), null);
        public static readonly DependencyProperty TitleProperty = Register("Title", typeof(object), null);
        public static readonly DependencyProperty BrushProperty = Register("Brush", typeof(Brush), null);
        public static readonly DependencyProperty OutlineProperty = Register("Outline", typeof(Brush), null);
        public static readonly DependencyProperty ThicknessProperty = Register("Thickness", typeof(double), 1.5);
        public static readonly DependencyProperty AreaFillOpacityProperty = Register("AreaFillOpacity", typeof(double), 1.0);
        public static readonly DependencyProperty ResolutionProperty = Register("Resolution", typeof(double), 1.0);
        public static readonly DependencyProperty LegendProperty = Register("Legend", typeof(LegendBase), null);
        public static readonly DependencyProperty LegendItemVisibilityProperty = Register("LegendItemVisibility", typeof(Visibility), Visibility.Visible);
        public static readonly DependencyProperty ToolTipProperty = Register("ToolTip", typeof(object), null);
        public static readonly DependencyProperty ShowDefaultTooltipProperty = Register("ShowDefaultTooltip", typeof(bool), false);
        public static readonly DependencyProperty IsHighlightingEnabledProperty = Register("IsHighlightingEnabled", typeof(bool), false);
        public static readonly DependencyProperty HitTestModeProperty = Register("HitTestMode", typeof(SeriesHitTestMode), SeriesHitTestMode.Auto);
        public static readonly DependencyProperty ExpectFunctionsProperty = Register("ExpectFunctions", typeof(bool), false);
        public static readonly DependencyProperty TransitionDurationProperty = Register("TransitionDuration", typeof(int), 0);
        public static readonly DependencyProperty TransitionEasingFunctionProperty = Register("TransitionEasingFunction", typeof(EasingFunctionHandler), null);
        public static readonly DependencyProperty TransitionInDurationProperty = Register("TransitionInDuration", typeof(int), 1000);
        public static readonly DependencyProperty TransitionInEasingFunctionProperty = Register("TransitionInEasingFunction", typeof(EasingFunctionHandler), null);
        public static readonly DependencyProperty TransitionInSpeedTypeProperty = Register("TransitionInSpeedType", typeof(TransitionInSpeedType), TransitionInSpeedType.Auto);

        /// <summary>
        /// Registers a property of a series.
        /// </summary>
        protected static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(Series), new PropertyMetadata(defaultValue));
        }

        #endregion Dependency properties

        /// <summary>The distance in pixels within which a point or line counts as hit.</summary>
        internal const double HitTolerance = 5;

        private readonly SeriesDataSource data = new SeriesDataSource();
        private SeriesViewer seriesViewer;
        private LegendBase shownLegend;
        private CustomContent defaultToolTipContent;

        /// <summary>
        /// Creates the series.
        /// </summary>
        protected Series()
        {
            this.data.Changed += (o, e) => this.OnDataChanged();
            this.View = this.CreateView();
        }

        /// <summary>Gets the view of the series, which keeps what it last drew.</summary>
        public SeriesView View { get; private set; }

        /// <summary>
        /// Creates the view of the series.
        /// </summary>
        internal virtual SeriesView CreateView()
        {
            return new SeriesView(this);
        }

        /// <summary>Occurs when the series asks to be drawn again.</summary>
        public event RenderRequestedEventHandler RenderRequested;

        #region Properties

        /// <summary>Gets or sets the items of the series.</summary>
        public IEnumerable ItemsSource { get { return (IEnumerable)this.GetValue(ItemsSourceProperty); } set { this.SetValue(ItemsSourceProperty, value); } }

        /// <summary>Gets or sets the title shown in legends and tooltips.</summary>
        public object Title { get { return this.GetValue(TitleProperty); } set { this.SetValue(TitleProperty, value); } }

        /// <summary>Gets or sets the fill; null takes the chart palette's brush at the series' index.</summary>
        public Brush Brush { get { return (Brush)this.GetValue(BrushProperty); } set { this.SetValue(BrushProperty, value); } }

        /// <summary>Gets or sets the outline; null takes the chart palette's outline at the series' index.</summary>
        public Brush Outline { get { return (Brush)this.GetValue(OutlineProperty); } set { this.SetValue(OutlineProperty, value); } }

        /// <summary>Gets or sets the thickness of lines and outlines.</summary>
        public double Thickness { get { return (double)this.GetValue(ThicknessProperty); } set { this.SetValue(ThicknessProperty, value); } }

        /// <summary>Gets or sets the opacity of the filled area of area series.</summary>
        public double AreaFillOpacity { get { return (double)this.GetValue(AreaFillOpacityProperty); } set { this.SetValue(AreaFillOpacityProperty, value); } }

        /// <summary>Gets or sets the distance in pixels under which points of a line are merged.</summary>
        public double Resolution { get { return (double)this.GetValue(ResolutionProperty); } set { this.SetValue(ResolutionProperty, value); } }

        /// <summary>Gets or sets the legend of the series; null uses the chart's.</summary>
        public LegendBase Legend { get { return (LegendBase)this.GetValue(LegendProperty); } set { this.SetValue(LegendProperty, value); } }

        /// <summary>Gets or sets whether the series is shown in its legend.</summary>
        public Visibility LegendItemVisibility { get { return (Visibility)this.GetValue(LegendItemVisibilityProperty); } set { this.SetValue(LegendItemVisibilityProperty, value); } }

        /// <summary>Gets or sets the tooltip of the series.</summary>
        public object ToolTip { get { return this.GetValue(ToolTipProperty); } set { this.SetValue(ToolTipProperty, value); } }

        /// <summary>Gets or sets whether the default tooltip is shown.</summary>
        public bool ShowDefaultTooltip { get { return (bool)this.GetValue(ShowDefaultTooltipProperty); } set { this.SetValue(ShowDefaultTooltipProperty, value); } }

        /// <summary>Gets or sets whether the item under the mouse is highlighted.</summary>
        public bool IsHighlightingEnabled { get { return (bool)this.GetValue(IsHighlightingEnabledProperty); } set { this.SetValue(IsHighlightingEnabledProperty, value); } }

        /// <summary>Gets or sets how the series is hit-tested.</summary>
        public SeriesHitTestMode HitTestMode { get { return (SeriesHitTestMode)this.GetValue(HitTestModeProperty); } set { this.SetValue(HitTestModeProperty, value); } }

        /// <summary>Gets how the series is hit-tested: as set, else as the chart's content (by the shapes drawn when it favours them).</summary>
        public SeriesHitTestMode ActualHitTestMode
        {
            get
            {
                ChartHitTestMode chart = this.seriesViewer != null ? this.seriesViewer.ActualContentHitTestMode : ChartHitTestMode.Computational;
                return this.HitTestMode != SeriesHitTestMode.Auto ? this.HitTestMode
                    : chart == ChartHitTestMode.ColorEncoded || chart == ChartHitTestMode.Mixed ? SeriesHitTestMode.ColorEncoded : SeriesHitTestMode.Computational;
            }
        }

        /// <summary>Gets or sets whether the data may hold functions.</summary>
        public bool ExpectFunctions { get { return (bool)this.GetValue(ExpectFunctionsProperty); } set { this.SetValue(ExpectFunctionsProperty, value); } }

        /// <summary>Gets or sets the duration of data transitions, in milliseconds.</summary>
        public int TransitionDuration { get { return (int)this.GetValue(TransitionDurationProperty); } set { this.SetValue(TransitionDurationProperty, value); } }

        /// <summary>Gets or sets the easing of data transitions.</summary>
        public EasingFunctionHandler TransitionEasingFunction { get { return (EasingFunctionHandler)this.GetValue(TransitionEasingFunctionProperty); } set { this.SetValue(TransitionEasingFunctionProperty, value); } }

        /// <summary>Gets or sets the duration of the transition-in, in milliseconds.</summary>
        public int TransitionInDuration { get { return (int)this.GetValue(TransitionInDurationProperty); } set { this.SetValue(TransitionInDurationProperty, value); } }

        /// <summary>Gets or sets the easing of the transition-in.</summary>
        public EasingFunctionHandler TransitionInEasingFunction { get { return (EasingFunctionHandler)this.GetValue(TransitionInEasingFunctionProperty); } set { this.SetValue(TransitionInEasingFunctionProperty, value); } }

        /// <summary>Gets or sets how fast the items enter during the transition-in.</summary>
        public TransitionInSpeedType TransitionInSpeedType { get { return (TransitionInSpeedType)this.GetValue(TransitionInSpeedTypeProperty); } set { this.SetValue(TransitionInSpeedTypeProperty, value); } }

        /// <summary>Gets or sets the factory of the series' legend item content.</summary>
        public Func<CustomContent> CreateLegendItemContent { get; set; }

        /// <summary>Gets or sets the legend item content made for the series.</summary>
        public CustomContent CurrentLegendItemContent { get; set; }

        /// <summary>
        /// Makes the content of one legend item of the series (of a stacked fragment by its own factory, when it has one).
        /// </summary>
        public CustomContent GetDiscreteLegendItem(DataContext context)
        {
            StackedFragmentSeries fragment = context.Item as StackedFragmentSeries;
            return LegendBase.CreateItemContent(fragment != null && fragment.CreateLegendItemContent != null ? fragment.CreateLegendItemContent : this.CreateLegendItemContent, context);
        }

        /// <summary>Gets the chart of the series.</summary>
        public SeriesViewer SeriesViewer
        {
            get
            {
                return this.seriesViewer;
            }
            internal set
            {
                if (this.seriesViewer == value)
                {
                    return;
                }

                SeriesViewer old = this.seriesViewer;
                this.seriesViewer = value;
                this.OnSeriesViewerChanged(old, value);
                this.RaisePropertyChanged("SeriesViewer", old, value);
            }
        }

        /// <summary>Gets the data chart of the series.</summary>
        internal XamDataChart Chart
        {
            get { return this.seriesViewer as XamDataChart; }
        }

        /// <summary>Gets the items of the series.</summary>
        internal SeriesDataSource Data
        {
            get { return this.data; }
        }

        /// <summary>Gets the number of items.</summary>
        internal int ItemCount
        {
            get { return this.data.Count; }
        }

        /// <summary>Gets the position of the series in its chart; -1 outside one.</summary>
        internal virtual int Index
        {
            get { return this.seriesViewer != null ? this.seriesViewer.Series.IndexOf(this) : -1; }
        }

        /// <summary>Gets the legend the series shows in: its own, else the chart's.</summary>
        internal LegendBase ActualLegend
        {
            get { return this.Legend ?? (this.seriesViewer != null ? this.seriesViewer.Legend : null); }
        }

        /// <summary>Gets the fill in use.</summary>
        public Brush ActualBrush
        {
            get { return this.Brush ?? (this.Chart != null ? XamDataChart.PaletteBrush(this.Chart.Brushes, this.Index) : null) ?? new Brush { Fill = "#77B5C5" }; }
        }

        /// <summary>Gets the outline in use.</summary>
        public Brush ActualOutline
        {
            get { return this.Outline ?? (this.Chart != null ? XamDataChart.PaletteBrush(this.Chart.Outlines, this.Index) : null) ?? new Brush { Fill = "#3D7D8D" }; }
        }

        /// <summary>Gets the opacity of filled areas, between 0 and 1.</summary>
        public double ActualAreaFillOpacity
        {
            get { return double.IsNaN(this.AreaFillOpacity) ? 1 : Math.Max(0, Math.Min(1, this.AreaFillOpacity)); }
        }

        /// <summary>Gets whether the series shows markers.</summary>
        public virtual bool HasMarkers { get { return false; } }

        /// <summary>Gets whether the series is a category series.</summary>
        public virtual bool IsCategory { get { return false; } }

        /// <summary>Gets whether the series is a financial series.</summary>
        public virtual bool IsFinancial { get { return false; } }

        /// <summary>Gets whether the series is a scatter series.</summary>
        public virtual bool IsScatter { get { return false; } }

        /// <summary>Gets whether the series is a polar series.</summary>
        public virtual bool IsPolar { get { return false; } }

        /// <summary>Gets whether the series is a radial series.</summary>
        public virtual bool IsRadial { get { return false; } }

        /// <summary>Gets whether the series shows a range between two values.</summary>
        public virtual bool IsRange { get { return false; } }

        /// <summary>Gets whether the series stacks fragments.</summary>
        public virtual bool IsStacked { get { return false; } }

        /// <summary>Gets whether the series' categories run vertically.</summary>
        public virtual bool IsVertical { get { return false; } }

        /// <summary>Gets whether the items are placed by their index.</summary>
        public virtual bool IsIndexed { get { return false; } }

        /// <summary>Gets whether the series is geographic.</summary>
        public virtual bool IsGeographic { get { return false; } }

        /// <summary>Gets whether the series is an annotation layer.</summary>
        public virtual bool IsAnnotationLayer { get { return false; } }

        /// <summary>Gets whether the series may show in a legend.</summary>
        public virtual bool IsUsableInLegend { get { return true; } }

        /// <summary>Gets whether the series does without the default tooltip.</summary>
        public virtual bool IsDefaultTooltipBehaviorDisabled { get { return false; } }

        /// <summary>Gets whether the series does without the default crosshair.</summary>
        public virtual bool IsDefaultCrosshairBehaviorDisabled { get { return false; } }

        /// <summary>
        /// Gets where the series wants its items on a category axis.
        /// </summary>
        internal virtual CategoryMode PreferredCategoryMode
        {
            get { return CategoryMode.Mode0; }
        }

        #endregion Properties

        #region Chart, axes and data

        /// <summary>
        /// Reacts to joining or leaving a chart: axes and legend follow.
        /// </summary>
        internal virtual void OnSeriesViewerChanged(SeriesViewer oldViewer, SeriesViewer newViewer)
        {
            if (this.Transition != null && oldViewer != null && oldViewer.View.Container != null)
            {
                oldViewer.View.Container.StopTimer(this.OnTransitionTick);
            }

            this.Transition = null;
            this.transitionInPlayed = false;
            this.UpdateAxisRegistration();
            this.UpdateLegend();
        }

        /// <summary>
        /// Gets the axes the series draws on.
        /// </summary>
        internal virtual IEnumerable<Axis> GetAxes()
        {
            return Enumerable.Empty<Axis>();
        }

        private readonly List<Axis> registeredAxes = new List<Axis>();

        /// <summary>
        /// Registers the series with its axes while it is in a chart.
        /// </summary>
        internal void UpdateAxisRegistration()
        {
            List<Axis> axes = this.seriesViewer != null ? this.GetAxes().Where(a => a != null).ToList() : new List<Axis>();
            foreach (Axis axis in this.registeredAxes.Except(axes).ToList())
            {
                axis.DeregisterSeries(this);
                this.registeredAxes.Remove(axis);
            }

            foreach (Axis axis in axes.Except(this.registeredAxes).ToList())
            {
                this.registeredAxes.Add(axis);
                axis.RegisterSeries(this);
            }
        }

        /// <summary>
        /// Puts the series into the legend it shows in.
        /// </summary>
        internal void UpdateLegend()
        {
            LegendBase legend = this.seriesViewer != null ? this.ActualLegend : null;
            if (legend == this.shownLegend)
            {
                return;
            }

            if (this.shownLegend != null)
            {
                this.shownLegend.RemoveSeries(this);
            }

            this.shownLegend = legend;
            if (legend != null)
            {
                legend.AddSeries(this);
            }
        }

        internal void OnChartLegendChanged(LegendBase oldLegend, LegendBase newLegend)
        {
            this.UpdateLegend();
        }

        /// <summary>
        /// Reads the items again after the source changed.
        /// </summary>
        internal void NotifyDataChanged()
        {
            this.data.OnSourceChanged();
        }

        /// <summary>
        /// Reacts to a change of the items: the axes take their range again and the chart renders.
        /// </summary>
        internal virtual void OnDataChanged()
        {
            this.StartDataTransition();
            foreach (Axis axis in this.registeredAxes)
            {
                axis.OnSeriesDataChanged();
            }

            this.RenderSeries(false);
        }

        /// <summary>
        /// Reacts to a change of the items of a category axis the series is on.
        /// </summary>
        internal virtual void OnAxisItemsChanged()
        {
        }

        /// <summary>
        /// Gets the range of the series' values on one of its axes; null when it has none there.
        /// </summary>
        internal virtual AxisRange GetRange(Axis axis)
        {
            return null;
        }

        /// <summary>
        /// Gets the smallest and largest number of a column, NaN skipped; null when all are NaN.
        /// </summary>
        internal static AxisRange RangeOf(IEnumerable<double> values)
        {
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            foreach (double value in values)
            {
                if (!double.IsNaN(value) && !double.IsInfinity(value))
                {
                    min = Math.Min(min, value);
                    max = Math.Max(max, value);
                }
            }

            return double.IsInfinity(min) ? null : new AxisRange(min, max);
        }

        /// <summary>
        /// Reacts to a property change: data, axes, legend and rendering follow.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case "ItemsSource":
                    this.transitionInPlayed = false;
                    this.data.Source = (IEnumerable)newValue;
                    this.OnDataChanged();
                    return;
                case "Legend":
                    this.UpdateLegend();
                    break;
            }

            if (oldValue is Axis || newValue is Axis)
            {
                this.UpdateAxisRegistration();
            }

            this.RenderSeries(false);
        }

        #endregion Chart, axes and data

        #region Rendering

        /// <summary>
        /// Asks for the series, and so its chart, to be drawn again.
        /// </summary>
        public void RenderSeries(bool animate)
        {
            if (this.RenderRequested != null)
            {
                this.RenderRequested(this, new RenderRequestedEventArgs { Animate = animate });
            }

            if (this.seriesViewer != null)
            {
                this.seriesViewer.InvalidateChart();
            }
        }

        /// <summary>
        /// Re-reads the default appearance and draws again.
        /// </summary>
        public void StyleUpdated()
        {
            this.RenderSeries(false);
        }

        /// <summary>
        /// Gets the plot area the series draws in.
        /// </summary>
        public Rect GetEffectiveViewport()
        {
            return this.seriesViewer != null ? this.seriesViewer.EffectiveViewport : Rect.Empty;
        }

        /// <summary>
        /// Draws the series into a layer of its chart, clipped to the plot area (and to what a sweep has revealed), and keeps
        /// what it drew; its legend shows it anew.
        /// </summary>
        internal void RenderSeriesInto(RenderingContext context)
        {
            this.View.Clear();
            if (this.shownLegend != null)
            {
                this.shownLegend.OnSeriesChanged();
            }

            if (this.Visibility != Visibility.Visible || this.seriesViewer == null || this.seriesViewer.ViewportRect.IsEmpty || !this.IsReadyToRender())
            {
                return;
            }

            if (!this.transitionInPlayed)
            {
                this.transitionInPlayed = true;
                SeriesTransition transitionIn = this.CreateTransitionIn();
                if (transitionIn != null)
                {
                    this.StartTransition(transitionIn);
                }
            }

            context.Save();
            if (this.ClipsToPlotArea)
            {
                context.SetClip(new RectangleGeometry { Rect = this.seriesViewer.ViewportRect });
            }

            if (this.Transition != null && this.Transition.Reveal != null)
            {
                context.SetClip(new RectangleGeometry { Rect = this.Transition.Reveal(this.Transition.Progress) });
            }

            this.RenderSeriesOverride(context);
            context.Restore();
        }

        /// <summary>
        /// Gets whether what the series draws is clipped to the plot area.
        /// </summary>
        internal virtual bool ClipsToPlotArea
        {
            get { return true; }
        }

        /// <summary>
        /// Gets whether the series has what it needs to draw (items and axes).
        /// </summary>
        internal virtual bool IsReadyToRender()
        {
            return this.ItemCount > 0;
        }

        /// <summary>
        /// Draws the series' shapes with <see cref="DrawShape"/> and <see cref="DrawMarker"/>.
        /// </summary>
        internal abstract void RenderSeriesOverride(RenderingContext context);

        /// <summary>
        /// Draws a shape of the series (of one item, or -1 for the whole series) and keeps it, under a tag,
        /// for export and hit-testing; a highlighted shape is drawn brighter and thicker.
        /// </summary>
        internal void DrawShape(RenderingContext context, Shape shape, string tag, int index = -1)
        {
            if (shape.Opacity == 1)
            {
                shape.Opacity = this.Opacity;
            }

            HighlightingManager.Apply(shape, this.HighlightProgress(index, false));
            if (this.Transition != null)
            {
                this.Transition.Apply(shape, this.View.Shapes.Count);
            }

            this.View.Shapes.Add(new KeyValuePair<string, Shape>(tag, shape));
            this.View.ShapeItems.Add(index);
            Path path = shape as Path;
            if (path != null)
            {
                context.RenderPath(path);
                return;
            }

            Polygon polygon = shape as Polygon;
            if (polygon != null)
            {
                context.RenderPolygon(polygon);
                return;
            }

            Polyline polyline = shape as Polyline;
            if (polyline != null)
            {
                context.RenderPolyline(polyline);
                return;
            }

            Line line = shape as Line;
            if (line != null)
            {
                context.RenderLine(line);
                return;
            }

            Rectangle rectangle = shape as Rectangle;
            if (rectangle != null)
            {
                context.RenderRectangle(rectangle);
            }
        }

        /// <summary>
        /// Draws a marker of an item centred on a point, of a size in pixels, and keeps it for export.
        /// </summary>
        internal void DrawMarker(RenderingContext context, int index, Point center, MarkerType type, Brush fill, Brush outline, double size = MarkerGeometry.Size)
        {
            double highlight = this.HighlightProgress(index, true);
            size *= 1 + (0.4 * highlight);
            if (this.Transition != null)
            {
                center = this.Transition.ApplyMarker(center, this.View.Markers.Count);
            }

            Geometry geometry = MarkerGeometry.Create(type, center, size / 2);
            if (geometry == null)
            {
                return;
            }

            Path marker = new Path { Data = geometry, Fill = fill, Stroke = outline, StrokeThickness = 1, Opacity = this.Opacity };
            HighlightingManager.Apply(marker, highlight);
            context.RenderPath(marker);
            this.View.Markers.Add(new MarkerVisualData
            {
                X = center.X,
                Y = center.Y,
                Index = index,
                MarkerType = type.ToString(),
                MarkerAppearance = PrimitiveAppearanceData.FromShape(marker),
                Visibility = Visibility.Visible,
                Bounds = new Rect(center.X - size / 2, center.Y - size / 2, size, size)
            });
        }

        /// <summary>
        /// Gets how strongly the chart highlights a shape (-1 for the whole series) or marker of the series.
        /// </summary>
        private double HighlightProgress(int index, bool marker)
        {
            return this.seriesViewer != null ? this.seriesViewer.Highlighting.ProgressOf(this, index, marker) : 0;
        }

        /// <summary>
        /// Exports what the series last drew, in the container's pixels.
        /// </summary>
        public SeriesVisualData ExportVisualData()
        {
            SeriesVisualData visualData = new SeriesVisualData
            {
                Name = this.Name,
                Type = this.GetType().Name,
                Viewport = this.GetEffectiveViewport(),
                Opacity = this.Opacity
            };
            foreach (KeyValuePair<string, Shape> pair in this.View.Shapes)
            {
                PrimitiveVisualData primitive = ToVisualData(pair.Key, pair.Value);
                if (primitive != null)
                {
                    visualData.Shapes.Add(primitive);
                }
            }

            visualData.MarkerShapes.AddRange(this.View.Markers);
            return visualData;
        }

        /// <summary>
        /// Makes the visual data of a drawn shape.
        /// </summary>
        internal static PrimitiveVisualData ToVisualData(string tag, Shape shape)
        {
            if (shape is Path)
            {
                return new PathVisualData(tag, (Path)shape);
            }

            if (shape is Polygon)
            {
                return new PolygonVisualData(tag, (Polygon)shape);
            }

            if (shape is Polyline)
            {
                return new PolyLineVisualData(tag, (Polyline)shape);
            }

            if (shape is Line)
            {
                return new LineVisualData(tag, (Line)shape);
            }

            if (shape is Rectangle)
            {
                return new RectangleVisualData(tag, (Rectangle)shape);
            }

            return null;
        }

        #endregion Rendering

        #region Coordinates and look-ups

        /// <summary>
        /// Maps a pixel of the chart to world coordinates (0 to 1, y down).
        /// </summary>
        public Point ToWorldPosition(Point seriesPoint)
        {
            return this.seriesViewer != null ? this.seriesViewer.PixelToWorld(seriesPoint) : new Point(double.NaN, double.NaN);
        }

        /// <summary>
        /// Maps world coordinates to a pixel of the chart.
        /// </summary>
        public Point FromWorldPosition(Point world)
        {
            return this.seriesViewer != null ? this.seriesViewer.WorldToPixel(world) : new Point(double.NaN, double.NaN);
        }

        /// <summary>Gets the item at a world point; null when none.</summary>
        public virtual object GetItem(Point world)
        {
            int index = this.GetItemIndex(world);
            return index >= 0 ? this.data[index] : null;
        }

        /// <summary>Gets the index of the item at a world point; -1 when none.</summary>
        public virtual int GetItemIndex(Point world)
        {
            double exact = this.GetExactItemIndex(world);
            if (double.IsNaN(exact))
            {
                return -1;
            }

            int index = (int)Math.Round(exact);
            return index >= 0 && index < this.ItemCount ? index : -1;
        }

        /// <summary>Gets the fractional index of the items at a world point; NaN when none.</summary>
        public virtual double GetExactItemIndex(Point world)
        {
            return double.NaN;
        }

        /// <summary>Gets the width in pixels one item takes.</summary>
        public virtual double GetItemSpan()
        {
            return 0;
        }

        /// <summary>Gets the value of the series at a world point.</summary>
        public virtual double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return double.NaN;
        }

        /// <summary>Gets the pixel of the series' value at a world point.</summary>
        public virtual Point GetSeriesValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return new Point(double.NaN, double.NaN);
        }

        /// <summary>Gets the bounding box, in pixels, of the shape of the item at a world point.</summary>
        public virtual Rect GetSeriesValueBoundingBox(Point world)
        {
            return Rect.Empty;
        }

        /// <summary>Gets the bounding box, in pixels, of the marker of the item at a world point.</summary>
        public virtual Rect GetSeriesValueMarkerBoundingBox(Point world)
        {
            return Rect.Empty;
        }

        /// <summary>Gets the bounding boxes, in pixels, of the parts of the item at a world point.</summary>
        public virtual Rect[] GetSeriesValueFineGrainedBoundingBoxes(Point world)
        {
            Rect box = this.GetSeriesValueBoundingBox(world);
            return box.IsEmpty ? new Rect[0] : new[] { box };
        }

        /// <summary>Gets the high value of the series at a world point.</summary>
        public virtual double GetSeriesHighValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesValue(world, useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the low value of the series at a world point.</summary>
        public virtual double GetSeriesLowValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesValue(world, useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the pixel of the high value at a world point.</summary>
        public virtual Point GetSeriesHighValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesValuePosition(world, useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the pixel of the low value at a world point.</summary>
        public virtual Point GetSeriesLowValuePosition(Point world, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesValuePosition(world, useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the index of the item at or before a world point; -1 when none.</summary>
        public virtual int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            return -1;
        }

        /// <summary>Gets the index of the item at or after a world point; -1 when none.</summary>
        public virtual int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            return -1;
        }

        /// <summary>Gets the item under a pixel.</summary>
        public object GetItemFromSeriesPixel(Point pixel)
        {
            return this.GetItem(this.ToWorldPosition(pixel));
        }

        /// <summary>Gets the index of the item under a pixel.</summary>
        public int GetItemIndexFromSeriesPixel(Point pixel)
        {
            return this.GetItemIndex(this.ToWorldPosition(pixel));
        }

        /// <summary>Gets the fractional index of the items under a pixel.</summary>
        public double GetExactItemIndexFromSeriesPixel(Point pixel)
        {
            return this.GetExactItemIndex(this.ToWorldPosition(pixel));
        }

        /// <summary>Gets the series' value under a pixel.</summary>
        public double GetSeriesValueFromSeriesPixel(Point pixel, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesValue(this.ToWorldPosition(pixel), useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the pixel of the series' value under a pixel.</summary>
        public Point GetSeriesValuePositionFromSeriesPixel(Point pixel, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesValuePosition(this.ToWorldPosition(pixel), useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the high value under a pixel.</summary>
        public double GetSeriesHighValueFromSeriesPixel(Point pixel, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesHighValue(this.ToWorldPosition(pixel), useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the low value under a pixel.</summary>
        public double GetSeriesLowValueFromSeriesPixel(Point pixel, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesLowValue(this.ToWorldPosition(pixel), useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the pixel of the high value under a pixel.</summary>
        public Point GetSeriesHighValuePositionFromSeriesPixel(Point pixel, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesHighValuePosition(this.ToWorldPosition(pixel), useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the pixel of the low value under a pixel.</summary>
        public Point GetSeriesLowValuePositionFromSeriesPixel(Point pixel, bool useInterpolation, bool skipUnknowns)
        {
            return this.GetSeriesLowValuePosition(this.ToWorldPosition(pixel), useInterpolation, skipUnknowns);
        }

        /// <summary>Gets the bounding box of the shape of the item under a pixel.</summary>
        public Rect GetSeriesValueBoundingBoxFromSeriesPixel(Point pixel)
        {
            return this.GetSeriesValueBoundingBox(this.ToWorldPosition(pixel));
        }

        /// <summary>Gets the bounding box of the marker of the item under a pixel.</summary>
        public Rect GetSeriesValueMarkerBoundingBoxFromSeriesPixel(Point pixel)
        {
            return this.GetSeriesValueMarkerBoundingBox(this.ToWorldPosition(pixel));
        }

        /// <summary>Gets the bounding boxes of the parts of the item under a pixel.</summary>
        public Rect[] GetSeriesValueFineGrainedBoundingBoxesFromSeriesPixel(Point pixel)
        {
            return this.GetSeriesValueFineGrainedBoundingBoxes(this.ToWorldPosition(pixel));
        }

        /// <summary>
        /// Gets the item drawn under a pixel; null when the series is not hit there.
        /// </summary>
        internal virtual object HitTestItem(Point pixel)
        {
            foreach (MarkerVisualData marker in this.View.Markers)
            {
                if (Math.Abs(marker.X - pixel.X) <= MarkerGeometry.Size / 2 + 1 && Math.Abs(marker.Y - pixel.Y) <= MarkerGeometry.Size / 2 + 1)
                {
                    return this.data[marker.Index];
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the item whose drawn marker or shape covers a pixel (the nearest item for a shape of the
        /// whole series); null when nothing the series drew is there.
        /// </summary>
        internal object HitTestShapes(Point pixel)
        {
            foreach (MarkerVisualData marker in this.View.Markers)
            {
                Rect bounds = marker.Bounds;
                if (new Rect(bounds.X - 1, bounds.Y - 1, bounds.Width + 2, bounds.Height + 2).Contains(pixel))
                {
                    return this.data[marker.Index];
                }
            }

            for (int i = this.View.Shapes.Count - 1; i >= 0; i--)
            {
                if (ShapeHitTest.Hits(this.View.Shapes[i].Value, pixel, HitTolerance))
                {
                    int index = this.View.ShapeItems[i];
                    return index >= 0 && index < this.ItemCount ? this.data[index] : this.GetItem(this.ToWorldPosition(pixel));
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the content the series' default tooltip shows: its ToolTip when that is a content, else its own default one.
        /// </summary>
        internal CustomContent ToolTipContent
        {
            get { return this.ToolTip as CustomContent ?? (this.defaultToolTipContent = this.defaultToolTipContent ?? new Infragistics.Win.DataVisualization.ChartTooltipContent()); }
        }

        /// <summary>
        /// Makes what a tooltip shows of an item: the series, the item, its value as label and the series' brushes.
        /// </summary>
        internal DataContext GetToolTipContext(object item, double value)
        {
            return ToolTipContext(this, item, value, this.ActualBrush, this.ActualOutline, this.Thickness);
        }

        /// <summary>
        /// Makes what a tooltip shows of an item of a series or stacked fragment: its value as label and the brushes given.
        /// </summary>
        internal static DataContext ToolTipContext(Control series, object item, double value, Brush brush, Brush outline, double thickness)
        {
            return new DataContext
            {
                Series = series,
                Item = item,
                ItemLabel = double.IsNaN(value) ? null : (object)value,
                ItemBrush = brush,
                Outline = outline,
                Thickness = thickness
            };
        }

        /// <summary>
        /// Moves the chart's window so that an item is shown; false when the series lacks it.
        /// </summary>
        public virtual bool ScrollIntoView(object item)
        {
            return false;
        }

        /// <summary>
        /// Acts as if the mouse were over a pixel of the chart.
        /// </summary>
        public void SimulateHover(Point point)
        {
            if (this.seriesViewer != null)
            {
                this.seriesViewer.OnMouseOver(point);
            }
        }

        /// <summary>
        /// Plays the series' transition-in again: the series is drawn anew from its start.
        /// </summary>
        public void ReplayTransitionIn()
        {
            SeriesTransition transition = this.seriesViewer != null && !this.seriesViewer.ViewportRect.IsEmpty ? this.CreateTransitionIn() : null;
            this.transitionInPlayed = transition != null;
            if (transition != null)
            {
                this.StartTransition(transition);
            }

            this.RenderSeries(true);
        }

        #region Transitions

        private bool transitionInPlayed;

        /// <summary>Gets the running animation of the series; null when none runs.</summary>
        internal SeriesTransition Transition { get; private set; }

        /// <summary>
        /// Makes the series' transition-in; null for series that do not animate in.
        /// </summary>
        internal virtual SeriesTransition CreateTransitionIn()
        {
            return null;
        }

        /// <summary>
        /// Starts an animation, replacing a running one; the container's timer drives it.
        /// </summary>
        internal void StartTransition(SeriesTransition transition)
        {
            this.StopTransition();
            this.Transition = transition;
            if (transition != null && this.seriesViewer != null && this.seriesViewer.View.Container != null)
            {
                this.seriesViewer.View.Container.StartTimer(this.OnTransitionTick);
            }
        }

        /// <summary>
        /// Blends what the series last drew into what its data now gives, over TransitionDuration.
        /// </summary>
        internal void StartDataTransition()
        {
            if (this.TransitionDuration > 0 && this.View.Shapes.Count + this.View.Markers.Count > 0)
            {
                List<Shape> shapes = new List<Shape>();
                foreach (KeyValuePair<string, Shape> pair in this.View.Shapes)
                {
                    shapes.Add(pair.Value);
                }

                this.StartTransition(new SeriesTransition(this.TransitionDuration, this.TransitionEasingFunction, shapes, this.View.Markers));
            }
        }

        private void OnTransitionTick(double elapsed)
        {
            this.AdvanceTransition(elapsed);
        }

        /// <summary>
        /// Moves the running animation to a time (milliseconds since its start) and draws that frame.
        /// </summary>
        internal void AdvanceTransition(double elapsed)
        {
            if (this.Transition == null)
            {
                return;
            }

            this.Transition.Elapsed = elapsed;
            if (this.Transition.IsComplete)
            {
                this.StopTransition();
            }

            if (this.seriesViewer != null)
            {
                this.seriesViewer.InvalidateChart();
                this.seriesViewer.View.Flush();
            }
        }

        /// <summary>
        /// Ends the running animation: the series shows its end state from the next frame.
        /// </summary>
        internal void StopTransition()
        {
            if (this.Transition != null && this.seriesViewer != null && this.seriesViewer.View.Container != null)
            {
                this.seriesViewer.View.Container.StopTimer(this.OnTransitionTick);
            }

            this.Transition = null;
        }

        #endregion Transitions

        /// <summary>
        /// Brings the default tooltip in step with ShowDefaultTooltip.
        /// </summary>
        public virtual void UpdateShowDefaultTooltip()
        {
            if (!this.ShowDefaultTooltip && this.seriesViewer != null)
            {
                this.seriesViewer.HideToolTip();
            }
        }

        /// <summary>
        /// Gets the actual brush of the markers.
        /// </summary>
        public virtual Brush GetActualMarkerBrush()
        {
            return this.ActualBrush;
        }

        /// <summary>
        /// Gets the actual outline of the markers.
        /// </summary>
        public virtual Brush GetActualMarkerOutlineBrush()
        {
            return this.ActualOutline;
        }

        #endregion Coordinates and look-ups
    }
}

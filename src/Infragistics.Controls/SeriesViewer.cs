using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Infragistics.Controls.Charts;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Input;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls
{
    /// <summary>
    /// Base of the charts that show series: lays out the titles and the plot area, renders its
    /// series and raises the chart's events.
    /// </summary>
    internal abstract class SeriesViewer : ChartObject
    {
        #region Dependency properties

        public static readonly DependencyProperty LeftMarginProperty = Register("LeftMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty TopMarginProperty = Register("TopMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty RightMarginProperty = Register("RightMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty BottomMarginProperty = Register("BottomMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty AutoMarginWidthProperty = Register("AutoMarginWidth", typeof(double), 20.0);
        public static readonly DependencyProperty AutoMarginHeightProperty = Register("AutoMarginHeight", typeof(double), double.NaN);
        public static readonly DependencyProperty TitleProperty = Register("Title", typeof(string), null);
        public static readonly DependencyProperty SubtitleProperty = Register("Subtitle", typeof(string), null);
        public static readonly DependencyProperty TitleTextStyleProperty = Register("TitleTextStyle", typeof(string), null);
        public static readonly DependencyProperty SubtitleTextStyleProperty = Register("SubtitleTextStyle", typeof(string), null);
        public static readonly DependencyProperty TitleTextColorProperty = Register("TitleTextColor", typeof(Brush), null);
        public static readonly DependencyProperty SubtitleTextColorProperty = Register("SubtitleTextColor", typeof(Brush), null);
        public static readonly DependencyProperty TitleHorizontalAlignmentProperty = Register("TitleHorizontalAlignment", typeof(HorizontalAlignment), HorizontalAlignment.Center);
        public static readonly DependencyProperty SubtitleHorizontalAlignmentProperty = Register("SubtitleHorizontalAlignment", typeof(HorizontalAlignment), HorizontalAlignment.Center);
        public static readonly DependencyProperty TitleLeftMarginProperty = Register("TitleLeftMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty TitleTopMarginProperty = Register("TitleTopMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty TitleRightMarginProperty = Register("TitleRightMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty TitleBottomMarginProperty = Register("TitleBottomMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty SubtitleLeftMarginProperty = Register("SubtitleLeftMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty SubtitleTopMarginProperty = Register("SubtitleTopMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty SubtitleRightMarginProperty = Register("SubtitleRightMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty SubtitleBottomMarginProperty = Register("SubtitleBottomMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty PlotAreaBackgroundProperty = Register("PlotAreaBackground", typeof(Brush), null);
        public static readonly DependencyProperty WindowRectProperty = Register("WindowRect", typeof(Rect), new Rect(0, 0, 1, 1));
        public static readonly DependencyProperty WindowRectMinWidthProperty = Register("WindowRectMinWidth", typeof(double), 0.0001);
        public static readonly DependencyProperty WindowResponseProperty = Register("WindowResponse", typeof(WindowResponse), WindowResponse.Deferred);
        public static readonly DependencyProperty WindowPositionHorizontalProperty = Register("WindowPositionHorizontal", typeof(double), double.NaN);
        public static readonly DependencyProperty WindowPositionVerticalProperty = Register("WindowPositionVertical", typeof(double), double.NaN);
        public static readonly DependencyProperty CrosshairVisibilityProperty = Register("CrosshairVisibility", typeof(Visibility), Visibility.Collapsed);
        public static readonly DependencyProperty CrosshairPointProperty = Register("CrosshairPoint", typeof(Point), null);
        public static readonly DependencyProperty DefaultInteractionProperty = Register("DefaultInteraction", typeof(InteractionState), InteractionState.Auto);
        public static readonly DependencyProperty DragModifierProperty = Register("DragModifier", typeof(ModifierKeys), ModifierKeys.None);
        public static readonly DependencyProperty PanModifierProperty = Register("PanModifier", typeof(ModifierKeys), ModifierKeys.Shift);
        public static readonly DependencyProperty PreviewRectProperty = Register("PreviewRect", typeof(Rect), Rect.Empty);
        public static readonly DependencyProperty PreviewPathStrokeProperty = Register("PreviewPathStroke", typeof(Brush), null);
        public static readonly DependencyProperty ContentHitTestModeProperty = Register("ContentHitTestMode", typeof(ChartHitTestMode), ChartHitTestMode.Auto);
        public static readonly DependencyProperty AnimateSeriesWhenAxisRangeChangesProperty = Register("AnimateSeriesWhenAxisRangeChanges", typeof(bool), false);
        public static readonly DependencyProperty HighlightingTransitionDurationProperty = Register("HighlightingTransitionDuration", typeof(int), 300);
        public static readonly DependencyProperty LegendProperty = Register("Legend", typeof(LegendBase), null);

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(SeriesViewer), new PropertyMetadata(defaultValue));
        }

        #endregion Dependency properties

        private Rect viewportRect = Rect.Empty;
        private Rect contentRect = Rect.Empty;
        private Rect titleRect = Rect.Empty;
        private Rect subtitleRect = Rect.Empty;
        private Rect actualWindowRect = new Rect(0, 0, 1, 1);
        private Series hoverSeries;
        private object hoverItem;
        private SyncLink actualSyncLink;
        private readonly HighlightingManager highlighting;
        private readonly DragInteraction drag;

        /// <summary>
        /// Creates the chart with its view and series collection.
        /// </summary>
        protected SeriesViewer()
        {
            this.Series = new SeriesCollection();
            this.Series.CollectionChanged += this.OnSeriesCollectionChanged;
            this.Series.CollectionResetting += this.OnSeriesCollectionResetting;
            this.SyncSettings = new SyncSettings();
            this.View = this.CreateView();
            this.highlighting = new HighlightingManager(this);
            this.drag = new DragInteraction(this);
        }

        #region Events

        /// <summary>Occurs when the chart has finished a refresh.</summary>
        public event RefreshCompletedEventHandler RefreshCompleted;

        /// <summary>Occurs when the window rect changes.</summary>
        public event RectChangedEventHandler WindowRectChanged;

        /// <summary>Occurs when the actual window rect changes.</summary>
        public event RectChangedEventHandler ActualWindowRectChanged;

        /// <summary>Occurs when the plot area changes.</summary>
        public event RectChangedEventHandler GridAreaRectChanged;

        /// <summary>Occurs when the mouse moves over a series.</summary>
        public event DataChartMouseEventHandler SeriesMouseMove;

        /// <summary>Occurs when the mouse enters a series or an item of it.</summary>
        public event DataChartMouseEventHandler SeriesMouseEnter;

        /// <summary>Occurs when the mouse leaves a series or an item of it.</summary>
        public event DataChartMouseEventHandler SeriesMouseLeave;

        /// <summary>Occurs when the left button is pressed over a series.</summary>
        public event DataChartMouseButtonEventHandler SeriesMouseLeftButtonDown;

        /// <summary>Occurs when the left button is released over a series.</summary>
        public event DataChartMouseButtonEventHandler SeriesMouseLeftButtonUp;

        /// <summary>Occurs for each series when the cursor moves over the plot area, with the series' item nearest it.</summary>
        public event DataChartCursorEventHandler SeriesCursorMouseMove;

        #endregion Events

        #region Properties

        /// <summary>Gets the series of the chart.</summary>
        public SeriesCollection Series { get; private set; }

        /// <summary>Gets the view of the chart.</summary>
        public SeriesViewerView View { get; private set; }

        /// <summary>Gets the synchronization settings of the chart.</summary>
        public SyncSettings SyncSettings { get; private set; }

        /// <summary>Gets or sets the link that synchronizes this chart with others.</summary>
        public SyncLink ActualSyncLink
        {
            get
            {
                return this.actualSyncLink;
            }
            set
            {
                if (this.actualSyncLink != null)
                {
                    this.actualSyncLink.RemoveChart(this);
                }

                this.actualSyncLink = value;
                if (this.actualSyncLink != null)
                {
                    this.actualSyncLink.AddChart(this);
                }
            }
        }

        /// <summary>Gets or sets the left margin of the chart; NaN for none.</summary>
        public double LeftMargin { get { return (double)this.GetValue(LeftMarginProperty); } set { this.SetValue(LeftMarginProperty, value); } }

        /// <summary>Gets or sets the top margin of the chart; NaN for none.</summary>
        public double TopMargin { get { return (double)this.GetValue(TopMarginProperty); } set { this.SetValue(TopMarginProperty, value); } }

        /// <summary>Gets or sets the right margin of the chart; NaN for none.</summary>
        public double RightMargin { get { return (double)this.GetValue(RightMarginProperty); } set { this.SetValue(RightMarginProperty, value); } }

        /// <summary>Gets or sets the bottom margin of the chart; NaN for none.</summary>
        public double BottomMargin { get { return (double)this.GetValue(BottomMarginProperty); } set { this.SetValue(BottomMarginProperty, value); } }

        /// <summary>Gets or sets the room kept at the sides of the plot area for the labels at its ends.</summary>
        public double AutoMarginWidth { get { return (double)this.GetValue(AutoMarginWidthProperty); } set { this.SetValue(AutoMarginWidthProperty, value); } }

        /// <summary>Gets or sets the room kept above and below the plot area for the labels at its ends.</summary>
        public double AutoMarginHeight { get { return (double)this.GetValue(AutoMarginHeightProperty); } set { this.SetValue(AutoMarginHeightProperty, value); } }

        /// <summary>Gets or sets the title.</summary>
        public string Title { get { return (string)this.GetValue(TitleProperty); } set { this.SetValue(TitleProperty, value); } }

        /// <summary>Gets or sets the subtitle.</summary>
        public string Subtitle { get { return (string)this.GetValue(SubtitleProperty); } set { this.SetValue(SubtitleProperty, value); } }

        /// <summary>Gets or sets the font of the title, as a CSS font string.</summary>
        public string TitleTextStyle { get { return (string)this.GetValue(TitleTextStyleProperty); } set { this.SetValue(TitleTextStyleProperty, value); } }

        /// <summary>Gets or sets the font of the subtitle, as a CSS font string.</summary>
        public string SubtitleTextStyle { get { return (string)this.GetValue(SubtitleTextStyleProperty); } set { this.SetValue(SubtitleTextStyleProperty, value); } }

        /// <summary>Gets or sets the brush of the title.</summary>
        public Brush TitleTextColor { get { return (Brush)this.GetValue(TitleTextColorProperty); } set { this.SetValue(TitleTextColorProperty, value); } }

        /// <summary>Gets or sets the brush of the subtitle.</summary>
        public Brush SubtitleTextColor { get { return (Brush)this.GetValue(SubtitleTextColorProperty); } set { this.SetValue(SubtitleTextColorProperty, value); } }

        /// <summary>Gets or sets the alignment of the title.</summary>
        public HorizontalAlignment TitleHorizontalAlignment { get { return (HorizontalAlignment)this.GetValue(TitleHorizontalAlignmentProperty); } set { this.SetValue(TitleHorizontalAlignmentProperty, value); } }

        /// <summary>Gets or sets the alignment of the subtitle.</summary>
        public HorizontalAlignment SubtitleHorizontalAlignment { get { return (HorizontalAlignment)this.GetValue(SubtitleHorizontalAlignmentProperty); } set { this.SetValue(SubtitleHorizontalAlignmentProperty, value); } }

        /// <summary>Gets or sets the left margin of the title.</summary>
        public double TitleLeftMargin { get { return (double)this.GetValue(TitleLeftMarginProperty); } set { this.SetValue(TitleLeftMarginProperty, value); } }

        /// <summary>Gets or sets the top margin of the title.</summary>
        public double TitleTopMargin { get { return (double)this.GetValue(TitleTopMarginProperty); } set { this.SetValue(TitleTopMarginProperty, value); } }

        /// <summary>Gets or sets the right margin of the title.</summary>
        public double TitleRightMargin { get { return (double)this.GetValue(TitleRightMarginProperty); } set { this.SetValue(TitleRightMarginProperty, value); } }

        /// <summary>Gets or sets the bottom margin of the title.</summary>
        public double TitleBottomMargin { get { return (double)this.GetValue(TitleBottomMarginProperty); } set { this.SetValue(TitleBottomMarginProperty, value); } }

        /// <summary>Gets or sets the left margin of the subtitle.</summary>
        public double SubtitleLeftMargin { get { return (double)this.GetValue(SubtitleLeftMarginProperty); } set { this.SetValue(SubtitleLeftMarginProperty, value); } }

        /// <summary>Gets or sets the top margin of the subtitle.</summary>
        public double SubtitleTopMargin { get { return (double)this.GetValue(SubtitleTopMarginProperty); } set { this.SetValue(SubtitleTopMarginProperty, value); } }

        /// <summary>Gets or sets the right margin of the subtitle.</summary>
        public double SubtitleRightMargin { get { return (double)this.GetValue(SubtitleRightMarginProperty); } set { this.SetValue(SubtitleRightMarginProperty, value); } }

        /// <summary>Gets or sets the bottom margin of the subtitle.</summary>
        public double SubtitleBottomMargin { get { return (double)this.GetValue(SubtitleBottomMarginProperty); } set { this.SetValue(SubtitleBottomMarginProperty, value); } }

        /// <summary>Gets or sets the brush of the plot area background.</summary>
        public Brush PlotAreaBackground { get { return (Brush)this.GetValue(PlotAreaBackgroundProperty); } set { this.SetValue(PlotAreaBackgroundProperty, value); } }

        /// <summary>Gets or sets the part of the data shown, from 0 to 1 in both directions.</summary>
        public Rect WindowRect { get { return (Rect)this.GetValue(WindowRectProperty); } set { this.SetValue(WindowRectProperty, value); } }

        /// <summary>Gets or sets the smallest width or height of the window.</summary>
        public double WindowRectMinWidth { get { return (double)this.GetValue(WindowRectMinWidthProperty); } set { this.SetValue(WindowRectMinWidthProperty, value); } }

        /// <summary>Gets or sets when the chart follows a change of its window.</summary>
        public WindowResponse WindowResponse { get { return (WindowResponse)this.GetValue(WindowResponseProperty); } set { this.SetValue(WindowResponseProperty, value); } }

        /// <summary>Gets or sets the left edge of the window; NaN leaves it as it is.</summary>
        public double WindowPositionHorizontal { get { return (double)this.GetValue(WindowPositionHorizontalProperty); } set { this.SetValue(WindowPositionHorizontalProperty, value); } }

        /// <summary>Gets or sets the top edge of the window; NaN leaves it as it is.</summary>
        public double WindowPositionVertical { get { return (double)this.GetValue(WindowPositionVerticalProperty); } set { this.SetValue(WindowPositionVerticalProperty, value); } }

        /// <summary>Gets or sets whether the crosshair is shown.</summary>
        public Visibility CrosshairVisibility { get { return (Visibility)this.GetValue(CrosshairVisibilityProperty); } set { this.SetValue(CrosshairVisibilityProperty, value); } }

        /// <summary>Gets or sets the crosshair point, in world coordinates.</summary>
        public Point CrosshairPoint { get { return (Point)this.GetValue(CrosshairPointProperty); } set { this.SetValue(CrosshairPointProperty, value); } }

        /// <summary>Gets or sets what a drag on the chart does.</summary>
        public InteractionState DefaultInteraction { get { return (InteractionState)this.GetValue(DefaultInteractionProperty); } set { this.SetValue(DefaultInteractionProperty, value); } }

        /// <summary>Gets or sets the keys that make a drag zoom.</summary>
        public ModifierKeys DragModifier { get { return (ModifierKeys)this.GetValue(DragModifierProperty); } set { this.SetValue(DragModifierProperty, value); } }

        /// <summary>Gets or sets the keys that make a drag pan.</summary>
        public ModifierKeys PanModifier { get { return (ModifierKeys)this.GetValue(PanModifierProperty); } set { this.SetValue(PanModifierProperty, value); } }

        /// <summary>Gets or sets the rectangle of the zoom preview, in world coordinates.</summary>
        public Rect PreviewRect { get { return (Rect)this.GetValue(PreviewRectProperty); } set { this.SetValue(PreviewRectProperty, value); } }

        /// <summary>Gets or sets the brush of the zoom preview.</summary>
        public Brush PreviewPathStroke { get { return (Brush)this.GetValue(PreviewPathStrokeProperty); } set { this.SetValue(PreviewPathStrokeProperty, value); } }

        /// <summary>Gets or sets how the content is hit-tested.</summary>
        public ChartHitTestMode ContentHitTestMode { get { return (ChartHitTestMode)this.GetValue(ContentHitTestModeProperty); } set { this.SetValue(ContentHitTestModeProperty, value); } }

        /// <summary>Gets how the content is hit-tested: computational unless set otherwise.</summary>
        public ChartHitTestMode ActualContentHitTestMode
        {
            get { return this.ContentHitTestMode == ChartHitTestMode.Auto ? ChartHitTestMode.Computational : this.ContentHitTestMode; }
        }

        /// <summary>Gets or sets whether series animate when an axis range changes.</summary>
        public bool AnimateSeriesWhenAxisRangeChanges { get { return (bool)this.GetValue(AnimateSeriesWhenAxisRangeChangesProperty); } set { this.SetValue(AnimateSeriesWhenAxisRangeChangesProperty, value); } }

        /// <summary>Gets or sets the duration of highlighting transitions, in milliseconds.</summary>
        public int HighlightingTransitionDuration { get { return (int)this.GetValue(HighlightingTransitionDurationProperty); } set { this.SetValue(HighlightingTransitionDurationProperty, value); } }

        /// <summary>Gets or sets the legend of the chart.</summary>
        public LegendBase Legend { get { return (LegendBase)this.GetValue(LegendProperty); } set { this.SetValue(LegendProperty, value); } }

        /// <summary>Gets the plot area, in the container's pixels.</summary>
        public Rect ViewportRect
        {
            get { return this.viewportRect; }
        }

        /// <summary>Gets the plot area in which the series are drawn.</summary>
        public Rect EffectiveViewport
        {
            get { return this.viewportRect; }
        }

        /// <summary>Gets the area of the content: the container less the margins and titles.</summary>
        public Rect ContentViewport
        {
            get { return this.contentRect; }
        }

        /// <summary>Gets the window actually shown.</summary>
        public Rect ActualWindowRect
        {
            get { return this.actualWindowRect; }
        }

        /// <summary>Gets the left edge of the actual window.</summary>
        public double ActualWindowPositionHorizontal
        {
            get { return this.actualWindowRect.Left; }
        }

        /// <summary>Gets the top edge of the actual window.</summary>
        public double ActualWindowPositionVertical
        {
            get { return this.actualWindowRect.Top; }
        }

        /// <summary>Gets the ratio of physical to logical pixels.</summary>
        public double ActualPixelScalingRatio
        {
            get { return 1.0; }
        }

        /// <summary>Gets whether the chart is drawing a thumbnail.</summary>
        public bool IsThumbnailRequired
        {
            get { return false; }
        }

        /// <summary>Gets whether the chart is a map.</summary>
        public bool IsMap
        {
            get { return false; }
        }

        /// <summary>Gets the highlights of the series' items.</summary>
        internal HighlightingManager Highlighting
        {
            get { return this.highlighting; }
        }

        /// <summary>Gets whether a drag is under way while the crosshair shows, so the crosshair follows it.</summary>
        public bool DragCrosshairActivated { get; internal set; }

        #endregion Properties

        #region Layout and rendering

        /// <summary>
        /// Creates the view of the chart.
        /// </summary>
        internal virtual SeriesViewerView CreateView()
        {
            return new SeriesViewerView(this);
        }

        /// <summary>
        /// Provides the container in which the chart is rendered.
        /// </summary>
        public void ProvideContainer(object container)
        {
            this.View.OnContainerProvided(container);
        }

        /// <summary>
        /// Renders the chart now if anything is pending.
        /// </summary>
        public void Flush()
        {
            this.highlighting.Update();
            this.View.Flush();
        }

        /// <summary>
        /// Asks for the chart to be rendered before the next paint.
        /// </summary>
        internal void InvalidateChart()
        {
            this.View.QueueRender();
        }

        /// <summary>
        /// Lays the chart out and renders every layer.
        /// </summary>
        internal void RenderChart()
        {
            Rect container = this.View.ContainerRect;
            if (container.IsEmpty)
            {
                return;
            }

            Rect oldViewport = this.viewportRect;
            this.UpdateActualWindowRect();
            this.View.ClearLayers();

            Rect content = new Rect(
                container.Left + Margin(this.LeftMargin),
                container.Top + Margin(this.TopMargin),
                Math.Max(0, container.Width - Margin(this.LeftMargin) - Margin(this.RightMargin)),
                Math.Max(0, container.Height - Margin(this.TopMargin) - Margin(this.BottomMargin)));
            content = this.LayoutTitles(content);
            this.contentRect = content;
            this.viewportRect = this.LayoutPlotArea(content);

            this.RenderPlotAreaBackground();
            this.RenderAxes();
            foreach (Series series in this.Series)
            {
                series.RenderSeriesInto(this.View.SeriesContext);
            }

            this.RenderTitles();
            this.RenderOverlays();

            if (oldViewport != this.viewportRect && this.GridAreaRectChanged != null)
            {
                this.GridAreaRectChanged(this, new RectChangedEventArgs(oldViewport, this.viewportRect));
            }

            if (this.RefreshCompleted != null)
            {
                this.RefreshCompleted(this, EventArgs.Empty);
            }
        }

        private static double Margin(double value)
        {
            return double.IsNaN(value) ? 0 : value;
        }

        /// <summary>
        /// Places the plot area within the content area; the data chart makes room for its axes.
        /// </summary>
        internal virtual Rect LayoutPlotArea(Rect content)
        {
            return content;
        }

        /// <summary>
        /// Renders the axes of the chart.
        /// </summary>
        internal virtual void RenderAxes()
        {
        }

        private Rect LayoutTitles(Rect content)
        {
            this.titleRect = Rect.Empty;
            this.subtitleRect = Rect.Empty;
            double top = content.Top;
            if (!string.IsNullOrEmpty(this.Title))
            {
                double height = FontUtil.GetCurrentFontHeight(this.GetTitleFont(false));
                top += Margin(this.TitleTopMargin);
                this.titleRect = new Rect(content.Left + Margin(this.TitleLeftMargin), top, Math.Max(0, content.Width - Margin(this.TitleLeftMargin) - Margin(this.TitleRightMargin)), height);
                top += height + Margin(this.TitleBottomMargin);
            }

            if (!string.IsNullOrEmpty(this.Subtitle))
            {
                double height = FontUtil.GetCurrentFontHeight(this.GetTitleFont(true));
                top += Margin(this.SubtitleTopMargin);
                this.subtitleRect = new Rect(content.Left + Margin(this.SubtitleLeftMargin), top, Math.Max(0, content.Width - Margin(this.SubtitleLeftMargin) - Margin(this.SubtitleRightMargin)), height);
                top += height + Margin(this.SubtitleBottomMargin);
            }

            return new Rect(content.Left, top, content.Width, Math.Max(0, content.Bottom - top));
        }

        /// <summary>
        /// Gets the font of the title or subtitle: its text style, else 16px (title) or 12px (subtitle) Verdana.
        /// </summary>
        internal FontInfo GetTitleFont(bool subtitle)
        {
            string style = subtitle ? this.SubtitleTextStyle : this.TitleTextStyle;
            return style != null ? FontInfo.Parse(style) : new FontInfo { FontFamily = "Verdana", FontSize = subtitle ? 12 : 16 };
        }

        private void RenderTitles()
        {
            this.RenderTitle(this.Title, this.titleRect, this.GetTitleFont(false), this.TitleTextColor, this.TitleHorizontalAlignment);
            this.RenderTitle(this.Subtitle, this.subtitleRect, this.GetTitleFont(true), this.SubtitleTextColor, this.SubtitleHorizontalAlignment);
        }

        private void RenderTitle(string text, Rect rect, FontInfo font, Brush brush, HorizontalAlignment alignment)
        {
            if (string.IsNullOrEmpty(text) || rect.IsEmpty)
            {
                return;
            }

            RenderingContext context = this.View.OverlayContext;
            context.SetFontInfo(font);
            double width = context.MeasureTextWidth(text);
            TextBlock block = new TextBlock { Text = text, Fill = brush ?? new Brush { Fill = "black" } };
            block.CanvasTop = rect.Top;
            block.CanvasLeft = alignment == HorizontalAlignment.Left ? rect.Left
                : alignment == HorizontalAlignment.Right ? rect.Right - width
                : rect.Left + (rect.Width - width) / 2;
            context.RenderTextBlock(block);
        }

        private void RenderPlotAreaBackground()
        {
            if (this.PlotAreaBackground == null || this.viewportRect.IsEmpty)
            {
                return;
            }

            Rectangle background = new Rectangle { Fill = this.PlotAreaBackground };
            background.CanvasLeft = this.viewportRect.Left;
            background.CanvasTop = this.viewportRect.Top;
            background.Width = this.viewportRect.Width;
            background.Height = this.viewportRect.Height;
            this.View.BackgroundContext.RenderRectangle(background);
        }

        /// <summary>
        /// Renders the overlay layer again (titles, crosshair, zoom preview) without the rest.
        /// </summary>
        internal void RenderOverlayLayer()
        {
            if (this.View.ContainerRect.IsEmpty)
            {
                return;
            }

            this.View.OverlayContext.Clear();
            this.RenderTitles();
            this.RenderOverlays();
        }

        /// <summary>
        /// Renders the crosshair and the zoom preview on the overlay layer.
        /// </summary>
        internal virtual void RenderOverlays()
        {
            RenderingContext context = this.View.OverlayContext;
            Rect viewport = this.viewportRect;
            if (viewport.IsEmpty)
            {
                return;
            }

            Point crosshair = this.CrosshairPoint;
            if (this.CrosshairVisibility == Visibility.Visible && crosshair != null && !double.IsNaN(crosshair.X) && !double.IsNaN(crosshair.Y))
            {
                Point pixel = this.WorldToPixel(crosshair);
                Brush stroke = new Brush { Fill = "#808080" };
                context.RenderLine(new Line { X1 = viewport.Left, Y1 = pixel.Y, X2 = viewport.Right, Y2 = pixel.Y, Stroke = stroke, StrokeThickness = 1 });
                context.RenderLine(new Line { X1 = pixel.X, Y1 = viewport.Top, X2 = pixel.X, Y2 = viewport.Bottom, Stroke = stroke, StrokeThickness = 1 });
            }

            Rect preview = this.PreviewRect;
            if (!preview.IsEmpty)
            {
                Point topLeft = this.WorldToPixel(new Point(preview.Left, preview.Top));
                Point bottomRight = this.WorldToPixel(new Point(preview.Right, preview.Bottom));
                Rectangle rectangle = new Rectangle { Stroke = this.PreviewPathStroke ?? new Brush { Fill = "#000000" }, StrokeThickness = 1 };
                rectangle.CanvasLeft = Math.Min(topLeft.X, bottomRight.X);
                rectangle.CanvasTop = Math.Min(topLeft.Y, bottomRight.Y);
                rectangle.Width = Math.Abs(bottomRight.X - topLeft.X);
                rectangle.Height = Math.Abs(bottomRight.Y - topLeft.Y);
                context.RenderRectangle(rectangle);
            }
        }

        /// <summary>
        /// Maps a world point (0 to 1 in both directions, y down) to the container's pixels.
        /// </summary>
        internal Point WorldToPixel(Point world)
        {
            Rect window = this.actualWindowRect;
            Rect viewport = this.viewportRect;
            return new Point(
                viewport.Left + (world.X - window.Left) / window.Width * viewport.Width,
                viewport.Top + (world.Y - window.Top) / window.Height * viewport.Height);
        }

        /// <summary>
        /// Maps a point in the container's pixels to world coordinates.
        /// </summary>
        internal Point PixelToWorld(Point pixel)
        {
            Rect window = this.actualWindowRect;
            Rect viewport = this.viewportRect;
            return new Point(
                window.Left + (pixel.X - viewport.Left) / viewport.Width * window.Width,
                window.Top + (pixel.Y - viewport.Top) / viewport.Height * window.Height);
        }

        /// <summary>
        /// Gets the plot area, in the container's pixels.
        /// </summary>
        public Rect GetContainerRect()
        {
            return this.viewportRect;
        }

        /// <summary>
        /// Gets the offset of the container on its host.
        /// </summary>
        public Point GetContainerOffsets()
        {
            return this.View.Container != null ? this.View.Container.GetOffsets() : new Point(0, 0);
        }

        #endregion Layout and rendering

        #region Window

        private void UpdateActualWindowRect()
        {
            Rect window = this.WindowRect;
            if (window.IsEmpty)
            {
                window = new Rect(0, 0, 1, 1);
            }

            double minWidth = Math.Max(this.WindowRectMinWidth, 1e-9);
            double width = Math.Min(1, Math.Max(minWidth, window.Width));
            double height = Math.Min(1, Math.Max(minWidth, window.Height));
            double left = Math.Min(1 - width, Math.Max(0, window.Left));
            double top = Math.Min(1 - height, Math.Max(0, window.Top));
            Rect actual = new Rect(left, top, width, height);
            if (actual != this.actualWindowRect)
            {
                Rect old = this.actualWindowRect;
                this.actualWindowRect = actual;
                if (this.ActualWindowRectChanged != null)
                {
                    this.ActualWindowRectChanged(this, new RectChangedEventArgs(old, actual));
                }
            }
        }

        /// <summary>
        /// Shows all the data again.
        /// </summary>
        public void ResetZoom()
        {
            this.WindowRect = new Rect(0, 0, 1, 1);
        }

        /// <summary>
        /// Gets whether the chart may zoom in either direction.
        /// </summary>
        public bool IsZoomingEnabled()
        {
            return this.IsZoomingHorizontallyEnabled() || this.IsZoomingVerticallyEnabled();
        }

        /// <summary>
        /// Gets whether the chart may zoom horizontally.
        /// </summary>
        public virtual bool IsZoomingHorizontallyEnabled()
        {
            return false;
        }

        /// <summary>
        /// Gets whether the chart may zoom vertically.
        /// </summary>
        public virtual bool IsZoomingVerticallyEnabled()
        {
            return false;
        }

        /// <summary>
        /// Gets whether zooming keeps the window's aspect ratio.
        /// </summary>
        public virtual bool UseFixedAspectZoom()
        {
            return false;
        }

        /// <summary>
        /// Gets whether the chart keeps room at the plot area's sides for end labels.
        /// </summary>
        public bool ShouldAddAutoMargins()
        {
            return !double.IsNaN(this.AutoMarginWidth) || !double.IsNaN(this.AutoMarginHeight);
        }

        #endregion Window

        #region Property changes

        /// <summary>
        /// Reacts to a property change: keeps the window in step and renders again.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            switch (propertyName)
            {
                case "WindowRect":
                    if (this.WindowRectChanged != null)
                    {
                        this.WindowRectChanged(this, new RectChangedEventArgs((Rect)oldValue, (Rect)newValue));
                    }

                    this.UpdateActualWindowRect();
                    if (this.actualSyncLink != null)
                    {
                        this.actualSyncLink.OnWindowRectChanged(this, (Rect)newValue);
                    }

                    break;
                case "WindowPositionHorizontal":
                    if (!double.IsNaN((double)newValue))
                    {
                        Rect window = this.WindowRect;
                        this.WindowRect = new Rect((double)newValue, window.Top, window.Width, window.Height);
                    }

                    break;
                case "WindowPositionVertical":
                    if (!double.IsNaN((double)newValue))
                    {
                        Rect window = this.WindowRect;
                        this.WindowRect = new Rect(window.Left, (double)newValue, window.Width, window.Height);
                    }

                    break;
                case "Legend":
                    foreach (Series series in this.Series)
                    {
                        series.OnChartLegendChanged((LegendBase)oldValue, (LegendBase)newValue);
                    }

                    break;
                case "CrosshairPoint":
                case "PreviewRect":
                    this.View.QueueOverlayRender();
                    return;
            }

            this.InvalidateChart();
        }

        private void OnSeriesCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (Series series in e.OldItems)
                {
                    series.SeriesViewer = null;
                }
            }

            if (e.NewItems != null)
            {
                foreach (Series series in e.NewItems)
                {
                    series.SeriesViewer = this;
                }
            }

            this.InvalidateChart();
        }

        private void OnSeriesCollectionResetting(object sender, EventArgs e)
        {
            foreach (Series series in this.Series)
            {
                series.SeriesViewer = null;
            }
        }

        /// <summary>
        /// Re-reads the default styles and renders again.
        /// </summary>
        public virtual void StyleUpdated()
        {
            foreach (Series series in this.Series)
            {
                series.StyleUpdated();
            }

            this.InvalidateChart();
        }

        #endregion Property changes

        #region Data notifications

        /// <summary>
        /// Gets the series whose items come from a source.
        /// </summary>
        internal IEnumerable<Series> SeriesUsing(object source)
        {
            return this.Series.Where(s => s.ItemsSource != null && object.ReferenceEquals(s.ItemsSource, source)).ToList();
        }

        /// <summary>
        /// Tells the series bound to a source that it was reset.
        /// </summary>
        public virtual void NotifyClearItems(object source)
        {
            foreach (Series series in this.SeriesUsing(source))
            {
                series.NotifyDataChanged();
            }
        }

        /// <summary>
        /// Tells the series bound to a source that an item was inserted.
        /// </summary>
        public void NotifyInsertItem(object source, int index, object newItem)
        {
            this.NotifyClearItems(source);
        }

        /// <summary>
        /// Tells the series bound to a source that an item was removed.
        /// </summary>
        public void NotifyRemoveItem(object source, int index, object oldItem)
        {
            this.NotifyClearItems(source);
        }

        /// <summary>
        /// Tells the series bound to a source that an item was replaced.
        /// </summary>
        public void NotifySetItem(object source, int index, object oldItem, object newItem)
        {
            this.NotifyClearItems(source);
        }

        // The items source each paired series or axis had of its own before its specific source.
        private readonly Dictionary<string, IEnumerable> specificDataSources = new Dictionary<string, IEnumerable>();

        /// <summary>
        /// Gives the series or axis of the given name its own items source.
        /// </summary>
        public void SetSpecificDataSource(string targetName, object source)
        {
            IEnumerable own = this.ApplySpecificDataSource(targetName, source as IEnumerable);
            if (!this.specificDataSources.ContainsKey(targetName))
            {
                this.specificDataSources[targetName] = own;
            }
        }

        /// <summary>
        /// Takes back the items source given to the series or axis of the given name and, unless told not to,
        /// gives it back the items source it had before.
        /// </summary>
        public void RemoveSpecificDataSource(string targetName, bool dontUpdate)
        {
            IEnumerable own;
            if (this.specificDataSources.TryGetValue(targetName, out own))
            {
                this.specificDataSources.Remove(targetName);
                if (!dontUpdate)
                {
                    this.ApplySpecificDataSource(targetName, own);
                }
            }
        }

        /// <summary>
        /// Sets the items source of the named series (or axis, in a data chart); returns the one it had.
        /// </summary>
        internal virtual IEnumerable ApplySpecificDataSource(string targetName, IEnumerable source)
        {
            IEnumerable old = null;
            foreach (Series series in this.Series)
            {
                if (series.Name == targetName)
                {
                    old = series.ItemsSource;
                    series.ItemsSource = source;
                }
            }

            return old;
        }

        #endregion Data notifications

        #region Mouse

        /// <summary>
        /// Finds the topmost series and item under a point.
        /// </summary>
        internal Series HitTest(Point point, out object item)
        {
            item = null;
            if (!this.viewportRect.Contains(point))
            {
                return null;
            }

            for (int i = this.Series.Count - 1; i >= 0; i--)
            {
                Series series = this.Series[i];
                if (series.Visibility != Visibility.Visible || series.IsAnnotationLayer)
                {
                    continue;
                }

                object hit = this.HitTestSeries(series, point);
                if (hit != null)
                {
                    item = hit;
                    return series;
                }
            }

            return null;
        }

        /// <summary>
        /// Hit-tests a series as its HitTestMode says, or else the chart's ContentHitTestMode: by computation,
        /// by the shapes drawn (ColorEncoded), or both in either order (Mixed favours the shapes).
        /// </summary>
        internal object HitTestSeries(Series series, Point point)
        {
            ChartHitTestMode mode = series.HitTestMode == SeriesHitTestMode.Computational ? ChartHitTestMode.Computational
                : series.HitTestMode == SeriesHitTestMode.ColorEncoded ? ChartHitTestMode.ColorEncoded : this.ActualContentHitTestMode;
            switch (mode)
            {
                case ChartHitTestMode.ColorEncoded:
                    return series.HitTestShapes(point);
                case ChartHitTestMode.Mixed:
                    return series.HitTestShapes(point) ?? series.HitTestItem(point);
                case ChartHitTestMode.MixedFavoringComputational:
                    return series.HitTestItem(point) ?? series.HitTestShapes(point);
                default:
                    return series.HitTestItem(point);
            }
        }

        internal virtual void OnMouseOver(Point point)
        {
            object item;
            Series series = this.HitTest(point, out item);
            if (series != this.hoverSeries || !object.Equals(item, this.hoverItem))
            {
                if (this.hoverSeries != null && this.SeriesMouseLeave != null)
                {
                    this.SeriesMouseLeave(this, new ChartMouseEventArgs(this.hoverItem, this.hoverSeries, this, point));
                }

                this.hoverSeries = series;
                this.hoverItem = item;
                if (series != null && this.SeriesMouseEnter != null)
                {
                    this.SeriesMouseEnter(this, new ChartMouseEventArgs(item, series, this, point));
                }
            }

            if (series != null && this.SeriesMouseMove != null)
            {
                this.SeriesMouseMove(this, new ChartMouseEventArgs(item, series, this, point));
            }

            bool inside = this.viewportRect.Contains(point);
            Point world = inside ? this.PixelToWorld(point) : null;
            if (this.CrosshairVisibility == Visibility.Visible)
            {
                this.CrosshairPoint = world ?? new Point(double.NaN, double.NaN);
            }

            foreach (Series other in this.Series.Where(s => inside && this.SeriesCursorMouseMove != null && !s.IsAnnotationLayer && s.Visibility == Visibility.Visible).ToList())
            {
                this.SeriesCursorMouseMove(this, new ChartCursorEventArgs(this, other, other.GetItem(world)));
            }

            this.highlighting.Hover(series, item);
            this.ShowToolTip(series, item, point);
            foreach (AnnotationLayer layer in this.Series.OfType<AnnotationLayer>().ToList())
            {
                layer.OnPointerMoved(inside ? point : null);
            }
        }

        /// <summary>
        /// Shows the default tooltip of the item under the mouse (over a stacked series, of the fragment under it)
        /// in the tooltip container, or hides it when the series or fragment shows none or a layer disables the default tooltips.
        /// </summary>
        private void ShowToolTip(Series series, object item, Point point)
        {
            CompositeCustomContent container = this.GetToolTipContainer();
            if (container == null)
            {
                return;
            }

            StackedSeriesBase stacked = series as StackedSeriesBase;
            object fragmentItem = null;
            StackedFragmentSeries fragment = stacked != null ? stacked.HitTestFragment(point, out fragmentItem) : null;
            if (series == null || !(fragment != null ? fragment.ActualShowDefaultTooltip : series.ShowDefaultTooltip) || this.Series.Any(s => s.IsDefaultTooltipBehaviorDisabled))
            {
                container.EnsureHidden();
                return;
            }

            double value = series.GetSeriesValue(this.PixelToWorld(point), false, true);
            Point offsets = this.GetContainerOffsets();
            KeyValuePair<CustomContent, object> content = fragment != null
                ? new KeyValuePair<CustomContent, object>(fragment.ToolTipContent, fragment.GetToolTipContext(fragmentItem, point))
                : new KeyValuePair<CustomContent, object>(series.ToolTipContent, series.GetToolTipContext(item, value));
            TooltipPresenter.Show(container, new[] { content }, offsets.X + point.X + 12, offsets.Y + point.Y + 12);
        }

        /// <summary>
        /// Gets the container of the chart's tooltips; null when it has none.
        /// </summary>
        internal virtual CompositeCustomContent GetToolTipContainer()
        {
            return null;
        }

        internal virtual void OnMouseLeave(Point point)
        {
            if (this.hoverSeries != null && this.SeriesMouseLeave != null)
            {
                this.SeriesMouseLeave(this, new ChartMouseEventArgs(this.hoverItem, this.hoverSeries, this, point));
            }

            this.hoverSeries = null;
            this.hoverItem = null;
            if (this.CrosshairVisibility == Visibility.Visible)
            {
                this.CrosshairPoint = new Point(double.NaN, double.NaN);
            }

            this.highlighting.Hover(null, null);
            this.HideToolTip();
            foreach (AnnotationLayer layer in this.Series.OfType<AnnotationLayer>().ToList())
            {
                layer.OnPointerMoved(null);
            }
        }

        internal virtual void OnMouseDown(Point point)
        {
            object item;
            Series series = this.HitTest(point, out item);
            DataChartMouseButtonEventArgs args = new DataChartMouseButtonEventArgs(item, series, this, point);
            if (series != null && this.SeriesMouseLeftButtonDown != null)
            {
                this.SeriesMouseLeftButtonDown(this, args);
            }

            if (!args.Handled)
            {
                this.HideToolTip();
                this.drag.Begin(point, this.View.EventProxy != null ? this.View.EventProxy.ModifierKeys : ModifierKeys.None);
            }
        }

        internal virtual void OnMouseDrag(Point point)
        {
            this.drag.Move(point);
        }

        internal virtual void OnMouseWheel(Point point, double notches)
        {
            this.drag.Wheel(point, notches);
        }

        internal virtual void OnMouseUp(Point point)
        {
            this.drag.End(point);
            object item;
            Series series = this.HitTest(point, out item);
            if (series != null && this.SeriesMouseLeftButtonUp != null)
            {
                this.SeriesMouseLeftButtonUp(this, new DataChartMouseButtonEventArgs(item, series, this, point));
            }
        }

        /// <summary>
        /// Gets the marker fill of the series at an index.
        /// </summary>
        public abstract Brush GetMarkerBrushByIndex(int index);

        /// <summary>
        /// Gets the marker outline of the series at an index.
        /// </summary>
        public abstract Brush GetMarkerOutlineByIndex(int index);

        /// <summary>
        /// Hides the tooltip of the chart.
        /// </summary>
        public virtual void HideToolTip()
        {
            CompositeCustomContent container = this.GetToolTipContainer();
            if (container != null)
            {
                container.EnsureHidden();
            }

            foreach (AnnotationLayer layer in this.Series.OfType<AnnotationLayer>())
            {
                layer.HideAnnotations();
            }
        }

        #endregion Mouse

        #region Visual data

        /// <summary>
        /// Exports what the chart last drew.
        /// </summary>
        public ChartVisualData ExportVisualData()
        {
            ChartVisualData data = new ChartVisualData();
            Rect container = this.View.ContainerRect;
            data.Name = this.Name;
            data.Width = container.IsEmpty ? 0 : container.Width;
            data.Height = container.IsEmpty ? 0 : container.Height;
            data.ActualWindowRect = this.actualWindowRect;
            data.PlotArea = this.viewportRect;
            data.ContentArea = this.contentRect;
            data.CentralArea = this.viewportRect;
            this.ExportAxesVisualData(data);
            foreach (Series series in this.Series)
            {
                data.Series.Add(series.ExportVisualData());
            }

            data.Title = this.ExportTitle(this.Title, this.titleRect, false, this.TitleTextColor);
            data.Subtitle = this.ExportTitle(this.Subtitle, this.subtitleRect, true, this.SubtitleTextColor);
            return data;
        }

        /// <summary>
        /// Adds the axes' visual data.
        /// </summary>
        internal virtual void ExportAxesVisualData(ChartVisualData data)
        {
        }

        private ChartTitleVisualData ExportTitle(string text, Rect rect, bool subtitle, Brush brush)
        {
            ChartTitleVisualData title = new ChartTitleVisualData();
            if (string.IsNullOrEmpty(text))
            {
                return title;
            }

            FontInfo font = this.GetTitleFont(subtitle);
            title.Viewport = rect;
            title.TextPlotArea = rect;
            title.Appearance = LabelAppearanceData.Create(text, brush ?? new Brush { Fill = "black" }, font);
            return title;
        }

        #endregion Visual data
    }
}

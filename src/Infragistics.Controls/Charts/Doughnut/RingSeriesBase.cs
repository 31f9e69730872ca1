using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the series of a doughnut chart: its items, the rings it makes of them and the
    /// settings its arcs take.
    /// </summary>
    internal abstract class RingSeriesBase : ChartObject
    {
        #region Dependency properties

        public static readonly DependencyProperty ItemsSourceProperty = Register("ItemsSource", typeof(IEnumerable), null);
        public static readonly DependencyProperty ValueMemberPathProperty = Register("ValueMemberPath", typeof(string), null);
        public static readonly DependencyProperty LabelMemberPathProperty = Register("LabelMemberPath", typeof(string), null);
        public static readonly DependencyProperty LegendLabelMemberPathProperty = Register("LegendLabelMemberPath", typeof(string), null);
        public static readonly DependencyProperty LabelsPositionProperty = Register("LabelsPosition", typeof(LabelsPosition), LabelsPosition.Center);
        public static readonly DependencyProperty LabelExtentProperty = Register("LabelExtent", typeof(double), 10.0);
        public static readonly DependencyProperty LabelTemplateProperty = Register("LabelTemplate", typeof(DataTemplate), null);
        public static readonly DependencyProperty FormatLabelProperty = Register("FormatLabel", typeof(PieChartFormatLabelHandler), null);
        public static readonly DependencyProperty FormatLegendLabelProperty = Register("FormatLegendLabel", typeof(PieChartFormatLabelHandler), null);
        public static readonly DependencyProperty ToolTipProperty = Register("ToolTip", typeof(object), null);
        public static readonly DependencyProperty LeaderLineVisibilityProperty = Register("LeaderLineVisibility", typeof(Visibility), Visibility.Visible);
        public static readonly DependencyProperty LeaderLineStyleProperty = Register("LeaderLineStyle", typeof(Style), null);
        public static readonly DependencyProperty LeaderLineTypeProperty = Register("LeaderLineType", typeof(LeaderLineType), LeaderLineType.Straight);
        public static readonly DependencyProperty LeaderLineMarginProperty = Register("LeaderLineMargin", typeof(double), 6.0);
        public static readonly DependencyProperty OthersCategoryThresholdProperty = Register("OthersCategoryThreshold", typeof(double), 3.0);
        public static readonly DependencyProperty OthersCategoryTypeProperty = Register("OthersCategoryType", typeof(OthersCategoryType), OthersCategoryType.Percent);
        public static readonly DependencyProperty OthersCategoryTextProperty = Register("OthersCategoryText", typeof(string), "Others");
        public static readonly DependencyProperty OthersCategoryStyleProperty = Register("OthersCategoryStyle", typeof(Style), null);
        public static readonly DependencyProperty LegendProperty = Register("Legend", typeof(LegendBase), null);
        public static readonly DependencyProperty LegendItemTemplateProperty = Register("LegendItemTemplate", typeof(DataTemplate), null);
        public static readonly DependencyProperty LegendItemBadgeTemplateProperty = Register("LegendItemBadgeTemplate", typeof(DataTemplate), null);
        public static readonly DependencyProperty BrushesProperty = Register("Brushes", typeof(BrushCollection), null);
        public static readonly DependencyProperty OutlinesProperty = Register("Outlines", typeof(BrushCollection), null);
        public static readonly DependencyProperty StartAngleProperty = Register("StartAngle", typeof(double), 0.0);
        public static readonly DependencyProperty SelectedStyleProperty = Register("SelectedStyle", typeof(Style), null);
        public static readonly DependencyProperty SelectedStyleResolvedProperty = Register("SelectedStyleResolved", typeof(Style), null);
        public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty = Register("IsSurfaceInteractionDisabled", typeof(bool?), null);
        public static readonly DependencyProperty RadiusFactorProperty = Register("RadiusFactor", typeof(double), 0.9);
        public static readonly DependencyProperty FontBrushProperty = Register("FontBrush", typeof(Brush), null);

        /// <summary>
        /// Registers a property of a ring series.
        /// </summary>
        protected static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(RingSeriesBase), new PropertyMetadata(defaultValue));
        }

        /// <summary>The settings that the ring control view does not pass to the arcs: passed here.</summary>
        private static readonly Dictionary<string, DependencyProperty> ArcProperties = new Dictionary<string, DependencyProperty>()
        {
            { "StartAngle", PieChartBase.StartAngleProperty },
            { "FontBrush", PieChartBase.FontBrushProperty },
            { "FormatLabel", PieChartBase.FormatLabelProperty },
            { "FormatLegendLabel", PieChartBase.FormatLegendLabelProperty },
            { "LegendLabelMemberPath", PieChartBase.LegendLabelMemberPathProperty }
        };

        #endregion Dependency properties

        private ComponentContainer container;

        /// <summary>
        /// Creates the series and its view.
        /// </summary>
        protected RingSeriesBase()
        {
            this.Data = new SeriesDataSource();
            this.Data.Changed += (o, e) => this.OnDataChanged();
            this.RootCanvas = new Canvas();
            this.SelectedSlices = new IndexCollection();
            this.ExplodedSlices = new IndexCollection();
            this.View = new RingSeriesBaseView(this);
            this.View.OnInit();
        }

        #region Properties

        /// <summary>Gets or sets the items whose values size the slices.</summary>
        public IEnumerable ItemsSource { get { return (IEnumerable)this.GetValue(ItemsSourceProperty); } set { this.SetValue(ItemsSourceProperty, value); } }

        /// <summary>Gets or sets the member of the items holding the values.</summary>
        public string ValueMemberPath { get { return (string)this.GetValue(ValueMemberPathProperty); } set { this.SetValue(ValueMemberPathProperty, value); } }

        /// <summary>Gets or sets the member of the items holding the label texts.</summary>
        public string LabelMemberPath { get { return (string)this.GetValue(LabelMemberPathProperty); } set { this.SetValue(LabelMemberPathProperty, value); } }

        /// <summary>Gets or sets the member of the items holding the legend texts.</summary>
        public string LegendLabelMemberPath { get { return (string)this.GetValue(LegendLabelMemberPathProperty); } set { this.SetValue(LegendLabelMemberPathProperty, value); } }

        /// <summary>Gets or sets where the labels are placed.</summary>
        public LabelsPosition LabelsPosition { get { return (LabelsPosition)this.GetValue(LabelsPositionProperty); } set { this.SetValue(LabelsPositionProperty, value); } }

        /// <summary>Gets or sets the distance in pixels between the doughnut and outside labels.</summary>
        public double LabelExtent { get { return (double)this.GetValue(LabelExtentProperty); } set { this.SetValue(LabelExtentProperty, value); } }

        /// <summary>Gets or sets the template of the labels.</summary>
        public DataTemplate LabelTemplate { get { return (DataTemplate)this.GetValue(LabelTemplateProperty); } set { this.SetValue(LabelTemplateProperty, value); } }

        /// <summary>Gets or sets the function that gives the label texts.</summary>
        public PieChartFormatLabelHandler FormatLabel { get { return (PieChartFormatLabelHandler)this.GetValue(FormatLabelProperty); } set { this.SetValue(FormatLabelProperty, value); } }

        /// <summary>Gets or sets the function that gives the legend texts.</summary>
        public PieChartFormatLabelHandler FormatLegendLabel { get { return (PieChartFormatLabelHandler)this.GetValue(FormatLegendLabelProperty); } set { this.SetValue(FormatLegendLabelProperty, value); } }

        /// <summary>Gets or sets the tooltip container shown over a slice.</summary>
        public object ToolTip { get { return this.GetValue(ToolTipProperty); } set { this.SetValue(ToolTipProperty, value); } }

        /// <summary>Gets or sets whether leader lines are shown.</summary>
        public Visibility LeaderLineVisibility { get { return (Visibility)this.GetValue(LeaderLineVisibilityProperty); } set { this.SetValue(LeaderLineVisibilityProperty, value); } }

        /// <summary>Gets or sets the style of the leader lines.</summary>
        public Style LeaderLineStyle { get { return (Style)this.GetValue(LeaderLineStyleProperty); } set { this.SetValue(LeaderLineStyleProperty, value); } }

        /// <summary>Gets or sets the shape of the leader lines.</summary>
        public LeaderLineType LeaderLineType { get { return (LeaderLineType)this.GetValue(LeaderLineTypeProperty); } set { this.SetValue(LeaderLineTypeProperty, value); } }

        /// <summary>Gets or sets the gap in pixels between a leader line and its label.</summary>
        public double LeaderLineMargin { get { return (double)this.GetValue(LeaderLineMarginProperty); } set { this.SetValue(LeaderLineMarginProperty, value); } }

        /// <summary>Gets or sets the threshold under which items join the others slice.</summary>
        public double OthersCategoryThreshold { get { return (double)this.GetValue(OthersCategoryThresholdProperty); } set { this.SetValue(OthersCategoryThresholdProperty, value); } }

        /// <summary>Gets or sets whether the threshold is a value or a percentage.</summary>
        public OthersCategoryType OthersCategoryType { get { return (OthersCategoryType)this.GetValue(OthersCategoryTypeProperty); } set { this.SetValue(OthersCategoryTypeProperty, value); } }

        /// <summary>Gets or sets the label of the others slice.</summary>
        public string OthersCategoryText { get { return (string)this.GetValue(OthersCategoryTextProperty); } set { this.SetValue(OthersCategoryTextProperty, value); } }

        /// <summary>Gets or sets the style of the others slice.</summary>
        public Style OthersCategoryStyle { get { return (Style)this.GetValue(OthersCategoryStyleProperty); } set { this.SetValue(OthersCategoryStyleProperty, value); } }

        /// <summary>Gets or sets the legend that shows the slices.</summary>
        public LegendBase Legend { get { return (LegendBase)this.GetValue(LegendProperty); } set { this.SetValue(LegendProperty, value); } }

        /// <summary>Gets or sets the template of the legend items.</summary>
        public DataTemplate LegendItemTemplate { get { return (DataTemplate)this.GetValue(LegendItemTemplateProperty); } set { this.SetValue(LegendItemTemplateProperty, value); } }

        /// <summary>Gets or sets the template of the legend badges.</summary>
        public DataTemplate LegendItemBadgeTemplate { get { return (DataTemplate)this.GetValue(LegendItemBadgeTemplateProperty); } set { this.SetValue(LegendItemBadgeTemplateProperty, value); } }

        /// <summary>Gets or sets the fills of the slices, in turn.</summary>
        public BrushCollection Brushes { get { return (BrushCollection)this.GetValue(BrushesProperty); } set { this.SetValue(BrushesProperty, value); } }

        /// <summary>Gets or sets the outlines of the slices, in turn.</summary>
        public BrushCollection Outlines { get { return (BrushCollection)this.GetValue(OutlinesProperty); } set { this.SetValue(OutlinesProperty, value); } }

        /// <summary>Gets or sets the angle in degrees where the first slice starts.</summary>
        public double StartAngle { get { return (double)this.GetValue(StartAngleProperty); } set { this.SetValue(StartAngleProperty, value); } }

        /// <summary>Gets or sets the style of the series' selected slices.</summary>
        public Style SelectedStyle { get { return (Style)this.GetValue(SelectedStyleProperty); } set { this.SetValue(SelectedStyleProperty, value); } }

        /// <summary>Gets or sets the style the arcs give selected slices: the series' or the chart's.</summary>
        public Style SelectedStyleResolved { get { return (Style)this.GetValue(SelectedStyleResolvedProperty); } set { this.SetValue(SelectedStyleResolvedProperty, value); } }

        /// <summary>Gets or sets whether the series ignores the mouse (null: as the chart says).</summary>
        public bool? IsSurfaceInteractionDisabled { get { return (bool?)this.GetValue(IsSurfaceInteractionDisabledProperty); } set { this.SetValue(IsSurfaceInteractionDisabledProperty, value); } }

        /// <summary>Gets or sets the radius as a part of half the smaller side of the chart.</summary>
        public double RadiusFactor { get { return (double)this.GetValue(RadiusFactorProperty); } set { this.SetValue(RadiusFactorProperty, value); } }

        /// <summary>Gets or sets the brush of the labels.</summary>
        public Brush FontBrush { get { return (Brush)this.GetValue(FontBrushProperty); } set { this.SetValue(FontBrushProperty, value); } }

        /// <summary>Gets or sets the chart the series belongs to.</summary>
        public XamDoughnutChart Chart { get; set; }

        /// <summary>Gets the view.</summary>
        internal RingSeriesBaseView View { get; private set; }

        /// <summary>Gets the canvas holding the ring controls.</summary>
        public Canvas RootCanvas { get; private set; }

        /// <summary>Gets or sets the place of the series.</summary>
        public Point Location { get; set; }

        /// <summary>Gets or sets the function that makes the content of a legend item.</summary>
        public Func<CustomContent> CreateLegendItemContent { get; set; }

        /// <summary>Gets or sets the legend item content made for the series.</summary>
        public CustomContent CurrentLegendItemContent { get; set; }

        /// <summary>Makes the content of the legend item of one slice of the series' arcs.</summary>
        public CustomContent GetDiscreteLegendItem(DataContext context)
        {
            return LegendBase.CreateItemContent(this.CreateLegendItemContent, context);
        }

        /// <summary>Gets the indices of the selected slices.</summary>
        public IndexCollection SelectedSlices { get; private set; }

        /// <summary>Gets the indices of the exploded slices.</summary>
        public IndexCollection ExplodedSlices { get; private set; }

        /// <summary>Gets the items of the series.</summary>
        internal SeriesDataSource Data { get; private set; }

        /// <summary>Gets or sets the rings made so far (null until the first analysis).</summary>
        protected RingCollection Rings { get; set; }

        /// <summary>Gets or sets whether the items changed since the rings were analyzed.</summary>
        protected bool IsDataDirty { get; set; }

        #endregion Properties

        /// <summary>
        /// Returns the rings of the series, made or brought up to date from its items.
        /// </summary>
        internal abstract RingCollection AnalyzeRings();

        /// <summary>
        /// Provides the container to the rings; null takes them out of it.
        /// </summary>
        public void ProvideContainer(object container)
        {
            if (this.container != null)
            {
                this.container.SizeChanged -= this.OnContainerSizeChanged;
            }

            this.container = container as ComponentContainer;
            if (this.container != null)
            {
                this.container.SizeChanged += this.OnContainerSizeChanged;
            }

            this.View.ProvideContainer(container);
        }

        /// <summary>Takes the rings out of the container.</summary>
        internal void ClearView()
        {
            this.View.ClearView();
        }

        /// <summary>Gives each arc the items of its arc item.</summary>
        internal void RenderSeries()
        {
            foreach (Ring ring in this.AnalyzeRings())
            {
                for (int i = 0; i < ring.ArcItems.Count && i < ring.RingControl.Arcs.Count; i++)
                {
                    ring.RingControl.Arcs.Active[i].ItemsSource = ring.ArcItems[i].Items;
                }
            }
        }

        /// <summary>Gets the default fills.</summary>
        internal BrushCollection GetDefaultBrushes()
        {
            BrushCollection brushes, outlines;
            Brush fontBrush;
            FontInfo font;
            PieChartViewManager.GetDefaultBrushes(null, null, out brushes, out outlines, out fontBrush, out font);
            return brushes;
        }

        /// <summary>Gets the default outlines.</summary>
        internal BrushCollection GetDefaultOutlines()
        {
            BrushCollection brushes, outlines;
            Brush fontBrush;
            FontInfo font;
            PieChartViewManager.GetDefaultBrushes(null, null, out brushes, out outlines, out fontBrush, out font);
            return outlines;
        }

        /// <summary>Reads the items again after an insertion.</summary>
        internal void NotifyInsertItem(int index, object newItem)
        {
            this.Data.OnSourceChanged();
        }

        /// <summary>Reads the items again after a replacement.</summary>
        internal void NotifySetItem(int index, object oldItem, object newItem)
        {
            this.Data.OnSourceChanged();
        }

        /// <summary>Reads the items again after a reset.</summary>
        internal void NotifyClearItems()
        {
            this.Data.OnSourceChanged();
        }

        /// <summary>Reads the items again after a removal.</summary>
        internal void NotifyRemoveItem(int index, object oldItem)
        {
            this.Data.OnSourceChanged();
        }

        /// <summary>
        /// Reacts to a property change: new items, the resolved selected style, settings for the arcs.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            DependencyProperty arcProperty;
            if (propertyName == "ItemsSource")
            {
                this.Data.Source = newValue as IEnumerable;
                this.OnDataChanged();
            }
            else if (propertyName == "SelectedStyle")
            {
                this.SelectedStyleResolved = (Style)newValue ?? (this.Chart != null ? this.Chart.SelectedStyle : null);
            }
            else if (ArcProperties.TryGetValue(propertyName, out arcProperty) && this.Rings != null)
            {
                foreach (Arc arc in this.Rings.SelectMany(r => r.RingControl.Arcs.Active))
                {
                    arc.SetValue(arcProperty, newValue);
                }
            }
        }

        private void OnDataChanged()
        {
            this.IsDataDirty = true;
            if (this.Chart != null && this.Chart.Series.Contains(this))
            {
                this.Chart.RenderChart();
            }
        }

        private void OnContainerSizeChanged(double width, double height)
        {
            if (this.Chart != null && (this.Chart.View.Viewport.Width != width || this.Chart.View.Viewport.Height != height))
            {
                this.Chart.NotifyResized();
            }
        }
    }
}

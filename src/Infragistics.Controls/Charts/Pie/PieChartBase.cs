using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.Input;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the pie chart and of the arcs of a doughnut ring: slices sized by value from the items,
    /// labels with leader lines, the others slice, selection and explosion, tooltips.
    /// </summary>
    internal abstract class PieChartBase : ChartObject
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
        public static readonly DependencyProperty IsSurfaceInteractionDisabledProperty = Register("IsSurfaceInteractionDisabled", typeof(bool), false);
        public static readonly DependencyProperty RadiusFactorProperty = Register("RadiusFactor", typeof(double), 0.9);
        public static readonly DependencyProperty AllowSliceSelectionProperty = Register("AllowSliceSelection", typeof(bool), true);
        public static readonly DependencyProperty AllowSliceExplosionProperty = Register("AllowSliceExplosion", typeof(bool), true);
        public static readonly DependencyProperty FontBrushProperty = Register("FontBrush", typeof(Brush), null);
        public static readonly DependencyProperty TextStyleProperty = Register("TextStyle", typeof(string), null);

        /// <summary>
        /// Registers a property of a pie chart.
        /// </summary>
        protected static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(PieChartBase), new PropertyMetadata(defaultValue));
        }

        #endregion Dependency properties

        /// <summary>The distance an exploded slice moves out, as a part of the radius.</summary>
        internal const double ExplodeFactor = 0.1;

        private readonly SeriesDataSource data = new SeriesDataSource();
        private IndexCollection selectedSlices;
        private IndexCollection explodedSlices;
        private LegendBase shownLegend;

        /// <summary>
        /// Creates the chart and its view.
        /// </summary>
        protected PieChartBase()
        {
            this.data.Changed += (o, e) => this.RenderChart();
            this.SelectedSlices = new IndexCollection();
            this.ExplodedSlices = new IndexCollection();
            this.OthersItems = new List<object>();
            PieChartBaseView view = this.CreateView();
            this.OnViewCreated(view);
            this.Slices = new Pool<Slice>() { Create = view.SliceCreate, Activate = view.SliceActivate, Deactivate = view.SliceDeactivate, Destroy = view.SliceDestroy };
            this.Labels = new Pool<PieLabel>()
            {
                Create = view.LabelCreate,
                Activate = view.LabelActivate,
                Deactivate = l => { view.LabelDeactivate(l); l.Bounds = Rect.Empty; },
                Destroy = view.LabelDestroy
            };
            view.OnInit();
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

        /// <summary>Gets or sets the distance in pixels between the pie and outside labels.</summary>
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

        /// <summary>Gets or sets the style of selected slices.</summary>
        public Style SelectedStyle { get { return (Style)this.GetValue(SelectedStyleProperty); } set { this.SetValue(SelectedStyleProperty, value); } }

        /// <summary>Gets or sets whether the chart ignores the mouse.</summary>
        public bool IsSurfaceInteractionDisabled { get { return (bool)this.GetValue(IsSurfaceInteractionDisabledProperty); } set { this.SetValue(IsSurfaceInteractionDisabledProperty, value); } }

        /// <summary>Gets or sets the radius as a part of half the smaller side of the chart.</summary>
        public double RadiusFactor { get { return (double)this.GetValue(RadiusFactorProperty); } set { this.SetValue(RadiusFactorProperty, value); } }

        /// <summary>Gets or sets whether a click selects or unselects a slice.</summary>
        public bool AllowSliceSelection { get { return (bool)this.GetValue(AllowSliceSelectionProperty); } set { this.SetValue(AllowSliceSelectionProperty, value); } }

        /// <summary>Gets or sets whether a click explodes or joins a slice.</summary>
        public bool AllowSliceExplosion { get { return (bool)this.GetValue(AllowSliceExplosionProperty); } set { this.SetValue(AllowSliceExplosionProperty, value); } }

        /// <summary>Gets or sets the brush of the labels.</summary>
        public Brush FontBrush { get { return (Brush)this.GetValue(FontBrushProperty); } set { this.SetValue(FontBrushProperty, value); } }

        /// <summary>Gets or sets the font of the labels as a CSS font shorthand.</summary>
        public string TextStyle { get { return (string)this.GetValue(TextStyleProperty); } set { this.SetValue(TextStyleProperty, value); } }

        /// <summary>Gets or sets the indices of the selected slices.</summary>
        public IndexCollection SelectedSlices
        {
            get { return this.selectedSlices; }
            set { this.Swap(ref this.selectedSlices, value); }
        }

        /// <summary>Gets or sets the indices of the exploded slices.</summary>
        public IndexCollection ExplodedSlices
        {
            get { return this.explodedSlices; }
            set { this.Swap(ref this.explodedSlices, value); }
        }

        /// <summary>Gets the view.</summary>
        internal PieChartBaseView View { get; private set; }

        /// <summary>Gets the slices drawn.</summary>
        internal Pool<Slice> Slices { get; private set; }

        /// <summary>Gets the labels drawn.</summary>
        internal Pool<PieLabel> Labels { get; private set; }

        /// <summary>Gets the items gathered in the others slice.</summary>
        internal List<object> OthersItems { get; private set; }

        /// <summary>Gets the object reported as the owner of the slices (a ring series for an arc).</summary>
        internal virtual Control ItemSeries
        {
            get { return this; }
        }

        #endregion Properties

        #region Events

        /// <summary>Occurs when a slice is clicked.</summary>
        public event SliceClickEventHandler SliceClick;

        /// <summary>Occurs when a label is clicked.</summary>
        public event LabelClickEventHandler LabelClick;

        #endregion Events

        #region View

        /// <summary>Creates the view.</summary>
        internal virtual PieChartBaseView CreateView()
        {
            return new PieChartBaseView(this);
        }

        /// <summary>Keeps the view.</summary>
        internal virtual void OnViewCreated(PieChartBaseView view)
        {
            this.View = view;
        }

        /// <summary>
        /// Provides the container to draw in; null leaves it, erasing what the chart drew.
        /// </summary>
        public void ProvideContainer(object container)
        {
            PieChartViewManager manager = this.View.ViewManager;
            if (container == null)
            {
                foreach (RenderingContext context in new[] { manager.BackgroundContext, manager.MainContext, manager.LabelContext, manager.OverlayContext })
                {
                    if (context != null)
                    {
                        context.Clear();
                    }
                }
            }

            this.View.OnContainerProvided(container);
            this.UpdateLegend();
        }

        /// <summary>Draws now what waits to be drawn.</summary>
        public void Flush()
        {
            this.View.Flush();
        }

        /// <summary>Lays the slices out again for the new size.</summary>
        internal void OnSizeUpdated()
        {
            this.RenderChart();
        }

        /// <summary>Lays the slices and labels out and asks the view to draw.</summary>
        internal void RenderChart()
        {
            if (this.Slices == null || !this.View.Ready())
            {
                return;
            }

            this.Layout();
            this.View.UpdateView();
        }

        /// <summary>Gets the position of the container on the screen.</summary>
        internal Point GetContainerOffsets()
        {
            return this.View.GetContainerOffsets();
        }

        /// <summary>Gets the font of the labels from <see cref="TextStyle"/>.</summary>
        internal FontInfo GetFontInfo()
        {
            return FontInfo.Parse(this.TextStyle);
        }

        #endregion View

        #region Data

        /// <summary>Returns whether two item sources are the same.</summary>
        internal static bool SourcesEqual(object a, object b)
        {
            return object.Equals(a, b);
        }

        /// <summary>Reads the items again when they come from the source.</summary>
        public void NotifyClearItems(object source)
        {
            if (SourcesEqual(source, this.ItemsSource))
            {
                this.data.OnSourceChanged();
            }
        }

        #endregion Data

        #region Interaction

        /// <summary>
        /// Reacts to a click on a slice: toggles its selection and explosion as allowed, then raises SliceClick.
        /// </summary>
        internal void SliceClicked(Slice slice, MouseButtonEventArgs e)
        {
            if (this.AllowSliceSelection)
            {
                slice.IsSelected = !slice.IsSelected;
            }

            if (this.AllowSliceExplosion)
            {
                slice.IsExploded = !slice.IsExploded;
            }

            this.OnSliceClick(new SliceClickEventArgs(slice, this.ItemSeries));
        }

        /// <summary>Raises SliceClick.</summary>
        internal virtual void OnSliceClick(SliceClickEventArgs e)
        {
            if (this.SliceClick != null)
            {
                this.SliceClick(this, e);
            }
        }

        /// <summary>
        /// Raises LabelClick; returns whether the click goes on to the label's slice.
        /// </summary>
        internal bool LabelClicked(Slice slice, MouseButtonEventArgs e)
        {
            LabelClickEventArgs args = new LabelClickEventArgs(slice);
            if (this.LabelClick != null)
            {
                this.LabelClick(this, args);
            }

            return args.AllowSliceClick;
        }

        /// <summary>Shows the tooltip of the slice under the mouse.</summary>
        internal void ItemMouseMoved(Slice slice, MouseEventArgs e)
        {
            if (this.ToolTip != null && slice != null)
            {
                this.View.UpdateToolTipContent(this.ToolTip);
                this.View.UpdateToolTip(slice, e);
            }
        }

        /// <summary>Hides the tooltip when the mouse leaves the slices.</summary>
        internal void ItemMouseLeft(Slice slice, MouseEventArgs e)
        {
            this.View.CloseToolTip();
        }

        /// <summary>Selects or unselects a slice.</summary>
        internal virtual void SetSliceSelected(Slice slice, bool value)
        {
            Toggle(this.SelectedSlices, slice.Index, value);
        }

        /// <summary>Explodes or joins a slice.</summary>
        internal virtual void SetSliceExploded(Slice slice, bool value)
        {
            Toggle(this.ExplodedSlices, slice.Index, value);
        }

        private static void Toggle(IndexCollection indices, int index, bool value)
        {
            if (value && !indices.Contains(index))
            {
                indices.Add(index);
            }
            else if (!value)
            {
                indices.Remove(index);
            }
        }

        #endregion Interaction

        #region Layout

        /// <summary>Gets the radius for the bounds and the largest label.</summary>
        internal virtual double GetRadius(Rect bounds, double labelWidth, double labelHeight)
        {
            double radius = Math.Min(bounds.Width, bounds.Height) / 2 * ClampFactor(this.RadiusFactor);
            if (labelWidth > 0 && (this.LabelsPosition == LabelsPosition.OutsideEnd || this.LabelsPosition == LabelsPosition.BestFit))
            {
                double room = Math.Min(bounds.Width / 2 - labelWidth - this.LeaderLineMargin, bounds.Height / 2 - labelHeight) - this.LabelExtent;
                radius = Math.Min(radius, Math.Max(radius / 2, room));
            }

            return Math.Max(0, radius);
        }

        /// <summary>Gets the inner radius of the slices (0: a pie).</summary>
        internal virtual double GetInnerRadius(double radius)
        {
            return 0;
        }

        /// <summary>Gets the radius outside which outside labels start.</summary>
        internal virtual double GetOuterLabelRadius(double radius)
        {
            return radius;
        }

        /// <summary>Called when the slices have been laid out.</summary>
        internal virtual void OnSlicesPrepared()
        {
        }

        /// <summary>Clamps a radius factor to 0..1.</summary>
        internal static double ClampFactor(double factor)
        {
            return double.IsNaN(factor) || factor < 0 ? 0 : Math.Min(factor, 1);
        }

        private Rect GetBounds()
        {
            Rect bounds = double.IsNaN(this.Width) || double.IsNaN(this.Height) ? this.View.Viewport : new Rect(this.CanvasLeft, this.CanvasTop, this.Width, this.Height);
            return bounds.IsEmpty ? new Rect(0, 0, 0, 0) : bounds;
        }

        private void Layout()
        {
            IList<object> items = this.data.Items;
            double[] values = this.data.GetValues(this.ValueMemberPath);
            double total = values.Where(v => v > 0).Sum(), othersValue = 0;
            List<int> shown = new List<int>();
            this.OthersItems = new List<object>();
            for (int i = 0; i < values.Length; i++)
            {
                if (!(values[i] > 0))
                {
                    continue;
                }

                double measure = this.OthersCategoryType == OthersCategoryType.Percent ? values[i] / total * 100 : values[i];
                if (measure < this.OthersCategoryThreshold)
                {
                    this.OthersItems.Add(items[i]);
                    othersValue += values[i];
                }
                else
                {
                    shown.Add(i);
                }
            }

            int count = shown.Count + (this.OthersItems.Count > 0 ? 1 : 0);
            this.Slices.Count = count;
            this.Labels.Count = this.LabelsPosition == LabelsPosition.None ? 0 : count;
            this.View.LabelPreMeasure();
            double angle = this.StartAngle, labelWidth = 0, labelHeight = 0;
            for (int k = 0; k < count; k++)
            {
                Slice slice = this.Slices[k];
                slice.IsOthersSlice = k == shown.Count;
                slice.Index = slice.IsOthersSlice ? items.Count : shown[k];
                slice.DataContext = slice.IsOthersSlice ? this.OthersItems : items[slice.Index];
                double value = slice.IsOthersSlice ? othersValue : values[slice.Index];
                slice.StartAngle = angle;
                angle += value / total * 360;
                slice.EndAngle = angle;
                this.View.SetSliceAppearance(slice);
                slice.Label = k < this.Labels.Count ? this.Labels[k] : null;
                if (slice.Label != null)
                {
                    PieLabel label = slice.Label;
                    label.Slice = slice;
                    label.Label.Text = this.GetLabelText(slice, value);
                    this.View.UpdateLabelLeaderLine(label);
                    label.Bounds = this.View.GetLabelBounds(label);
                    labelWidth = Math.Max(labelWidth, label.Bounds.Width);
                    labelHeight = Math.Max(labelHeight, label.Bounds.Height);
                }
            }

            Rect bounds = this.GetBounds();
            Point center = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            double radius = this.GetRadius(bounds, labelWidth, labelHeight), inner = this.GetInnerRadius(radius);
            foreach (Slice slice in this.Slices.Active)
            {
                slice.Radius = radius;
                slice.InnerRadius = inner;
                slice.Origin = new Point(center.X, center.Y);
                slice.ExplodedOrigin = SliceView.Polar(center, radius * ExplodeFactor, (slice.StartAngle + slice.EndAngle) / 2);
            }

            this.PlaceLabels(radius, inner);
            this.OnSlicesPrepared();
            this.UpdateLegend();
        }

        private string GetLabelText(Slice slice, double value)
        {
            object member = slice.IsOthersSlice ? this.OthersCategoryText
                : string.IsNullOrEmpty(this.LabelMemberPath) ? value : this.data.GetMember(slice.DataContext, this.LabelMemberPath);
            string text = member == null ? string.Empty : Convert.ToString(member, CultureInfo.CurrentCulture);
            return this.FormatLabel == null ? text : this.FormatLabel(this.CreateContext(slice, text));
        }

        #region Legend

        /// <summary>Gets or sets the function that makes the content of a legend item.</summary>
        public Func<CustomContent> CreateLegendItemContent { get; set; }

        /// <summary>Gets or sets the legend item content made for the chart.</summary>
        public CustomContent CurrentLegendItemContent { get; set; }

        /// <summary>Makes the content of the legend item of one slice.</summary>
        public CustomContent GetDiscreteLegendItem(DataContext context)
        {
            return LegendBase.CreateItemContent(this.CreateLegendItemContent, context);
        }

        /// <summary>
        /// Joins the legend while the chart is in a container (leaving the one it was in), else tells it the slices changed.
        /// </summary>
        internal void UpdateLegend()
        {
            LegendBase legend = this.View.Ready() ? this.Legend : null;
            if (legend == this.shownLegend)
            {
                if (legend != null)
                {
                    legend.OnSeriesChanged();
                }

                return;
            }

            if (this.shownLegend != null)
            {
                this.shownLegend.RemoveOwner(this);
            }

            this.shownLegend = legend;
            if (legend != null)
            {
                legend.AddOwner(this);
            }
        }

        /// <summary>
        /// Gets the legend items of the slices: their texts from LegendLabelMemberPath (else LabelMemberPath, else the value),
        /// the others slice's from OthersCategoryText, then through FormatLegendLabel.
        /// </summary>
        internal List<DataContext> GetLegendContexts()
        {
            string path = !string.IsNullOrEmpty(this.LegendLabelMemberPath) ? this.LegendLabelMemberPath : !string.IsNullOrEmpty(this.LabelMemberPath) ? this.LabelMemberPath : this.ValueMemberPath;
            List<DataContext> contexts = new List<DataContext>();
            foreach (Slice slice in this.Slices.Active)
            {
                object member = slice.IsOthersSlice ? this.OthersCategoryText : this.data.GetMember(slice.DataContext, path);
                PieSliceDataContext context = this.CreateContext(slice, member == null ? string.Empty : Convert.ToString(member, CultureInfo.CurrentCulture));
                if (this.FormatLegendLabel != null)
                {
                    context.ItemLabel = this.FormatLegendLabel(context);
                }

                contexts.Add(context);
            }

            return contexts;
        }

        #endregion Legend

        /// <summary>Makes the data context of a slice.</summary>
        internal PieSliceDataContext CreateContext(Slice slice, object label)
        {
            return new PieSliceDataContext()
            {
                Series = this.ItemSeries,
                Item = slice.DataContext,
                ItemLabel = label,
                ItemBrush = this.View.GetActualBackground(slice),
                Outline = this.View.GetActualOutline(slice),
                Thickness = slice.StrokeThickness,
                Slice = slice,
                IsOthersSlice = slice.IsOthersSlice
            };
        }

        private void PlaceLabels(double radius, double inner)
        {
            List<PieLabel> outside = new List<PieLabel>();
            foreach (PieLabel label in this.Labels.Active)
            {
                Slice slice = label.Slice;
                double w = label.Bounds.Width, h = label.Bounds.Height, middle = (inner > 0 ? (inner + radius) / 2 : radius * 0.6);
                double sweep = (slice.EndAngle - slice.StartAngle) * Math.PI / 180, angle = (slice.StartAngle + slice.EndAngle) / 2 * Math.PI / 180;
                double cos = Math.Abs(Math.Cos(angle)), sin = Math.Abs(Math.Sin(angle));
                bool fits = w * cos + h * sin < radius - inner && w * sin + h * cos < middle * sweep;
                if (this.LabelsPosition == LabelsPosition.OutsideEnd || (this.LabelsPosition == LabelsPosition.BestFit && !fits))
                {
                    outside.Add(label);
                    continue;
                }

                double r = this.LabelsPosition == LabelsPosition.InsideEnd ? radius - this.LabelExtent - Math.Max(w, h) / 2 : middle;
                Point p = SliceView.Polar(slice.ActualOrigin, r, (slice.StartAngle + slice.EndAngle) / 2);
                this.PlaceLabel(label, p.X - w / 2, p.Y - h / 2);
                SetLeaderVisibility(label, Visibility.Collapsed);
            }

            double labelRadius = this.GetOuterLabelRadius(radius) + this.LabelExtent;
            foreach (var side in outside.Select(l => new { Label = l, Angle = (l.Slice.StartAngle + l.Slice.EndAngle) / 2 })
                .Select(l => new { l.Label, l.Angle, Anchor = SliceView.Polar(l.Label.Slice.ActualOrigin, labelRadius, l.Angle) })
                .GroupBy(l => Math.Cos(l.Angle * Math.PI / 180) >= 0 ? 1 : -1))
            {
                double bottom = double.MinValue;
                foreach (var item in side.OrderBy(l => l.Anchor.Y))
                {
                    PieLabel label = item.Label;
                    double w = label.Bounds.Width, h = label.Bounds.Height, top = Math.Max(item.Anchor.Y - h / 2, bottom);
                    bottom = top + h;
                    Point end = new Point(item.Anchor.X, top + h / 2);
                    this.PlaceLabel(label, side.Key > 0 ? end.X + this.LeaderLineMargin : end.X - this.LeaderLineMargin - w, top);
                    this.PlaceLeaderLine(label, SliceView.Polar(label.Slice.ActualOrigin, radius, item.Angle), item.Anchor, end, side.Key, radius, item.Angle);
                }
            }
        }

        private void PlaceLabel(PieLabel label, double left, double top)
        {
            label.CanvasLeft = left;
            label.CanvasTop = top;
            label.Bounds = new Rect(left, top, label.Bounds.Width, label.Bounds.Height);
            this.View.UpdateLabelPosition(label, left, top);
        }

        private void PlaceLeaderLine(PieLabel label, Point edge, Point anchor, Point end, int side, double radius, double angle)
        {
            SetLeaderVisibility(label, this.LeaderLineVisibility);
            if (label.LeaderLine != null)
            {
                label.LeaderLine.X1 = edge.X;
                label.LeaderLine.Y1 = edge.Y;
                label.LeaderLine.X2 = end.X;
                label.LeaderLine.Y2 = end.Y;
            }

            PathGeometry geometry = label.LeaderLinePath != null ? label.LeaderLinePath.Data as PathGeometry : null;
            if (geometry != null)
            {
                bool spline = this.LeaderLineType == LeaderLineType.Spline;
                geometry.Figures[0].StartPoint = edge;
                BezierSegment curve = (BezierSegment)geometry.Figures[0].Segments[0];
                curve.Point1 = spline ? SliceView.Polar(label.Slice.ActualOrigin, radius + this.LabelExtent / 2, angle) : anchor;
                curve.Point2 = spline ? new Point(end.X - side * this.LabelExtent / 2, end.Y) : anchor;
                curve.Point3 = end;
            }
        }

        private static void SetLeaderVisibility(PieLabel label, Visibility visibility)
        {
            if (label.LeaderLine != null)
            {
                label.LeaderLine.Visibility = visibility;
            }

            if (label.LeaderLinePath != null)
            {
                label.LeaderLinePath.Visibility = visibility;
            }
        }

        #endregion Layout

        #region Export

        /// <summary>
        /// Exports the slices, labels and leader lines as last laid out, in container pixels.
        /// </summary>
        public PieChartVisualData ExportVisualData()
        {
            PieChartVisualData visualData = new PieChartVisualData()
            {
                Name = this.Name,
                Viewport = this.View.Viewport,
                RadiusFactor = this.RadiusFactor,
                LeaderLineMargin = this.LeaderLineMargin
            };
            this.View.ExportViewData(visualData);
            foreach (Slice slice in this.Slices.Active)
            {
                PieLabel label = slice.Label;
                PieSliceVisualData item = new PieSliceVisualData()
                {
                    StartAngle = slice.StartAngle,
                    EndAngle = slice.EndAngle,
                    Origin = slice.Origin,
                    ExplodedOrigin = slice.ExplodedOrigin,
                    Radius = slice.Radius,
                    ExplodedRadius = slice.Radius,
                    InnerExtentStart = slice.InnerRadius,
                    InnerExtentEnd = slice.InnerRadius,
                    IsSelected = slice.IsSelected,
                    IsExploded = slice.IsExploded,
                    IsOthersSlice = slice.IsOthersSlice,
                    Index = slice.Index,
                    Label = label != null ? label.Label.Text : null,
                    LabelAngle = (slice.StartAngle + slice.EndAngle) / 2,
                    LabelBounds = label != null ? label.Bounds : Rect.Empty,
                    SlicePath = new PathVisualData("slice", slice.View.GetSlicePath()),
                    LeaderLinePath = label == null ? null : label.LeaderLinePath != null && label.LeaderLinePath.Visibility == Visibility.Visible ? new PathVisualData("leaderLine", label.LeaderLinePath)
                        : label.LeaderLine != null && label.LeaderLine.Visibility == Visibility.Visible ? new PathVisualData("leaderLine", new Path() { Data = new LineGeometry() { StartPoint = new Point(label.LeaderLine.X1, label.LeaderLine.Y1), EndPoint = new Point(label.LeaderLine.X2, label.LeaderLine.Y2) }, Stroke = label.LeaderLine.Stroke }) : null
                };
                if (slice.IsOthersSlice)
                {
                    visualData.OthersSlice = item;
                }
                else
                {
                    visualData.Slices.Add(item);
                }
            }

            visualData.Others.AddRange(this.OthersItems);
            return visualData;
        }

        #endregion Export

        /// <summary>
        /// Reacts to a property change: reads new items, follows the palettes, restyles or lays out again.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case "ItemsSource":
                    this.data.Source = newValue as IEnumerable;
                    break;
                case "IsSurfaceInteractionDisabled":
                    this.View.OnIsSurfaceInteractionDisabledChanged();
                    return;
                case "ToolTip":
                    this.View.CloseToolTip();
                    return;
                case "FontBrush":
                case "TextStyle":
                    if (this.View.Ready())
                    {
                        this.View.StyleUpdated();
                    }

                    return;
                case "Brushes":
                case "Outlines":
                    if (oldValue != null)
                    {
                        ((BrushCollection)oldValue).CollectionChanged -= this.OnCollectionChanged;
                    }

                    if (newValue != null)
                    {
                        ((BrushCollection)newValue).CollectionChanged += this.OnCollectionChanged;
                    }

                    break;
            }

            this.RenderChart();
        }

        private void Swap(ref IndexCollection field, IndexCollection value)
        {
            if (field == value && value != null)
            {
                return;
            }

            if (field != null)
            {
                field.CollectionChanged -= this.OnCollectionChanged;
            }

            field = value ?? new IndexCollection();
            field.CollectionChanged += this.OnCollectionChanged;
            this.RenderChart();
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.RenderChart();
        }
    }
}

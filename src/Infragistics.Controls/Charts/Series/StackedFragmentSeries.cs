using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// One fragment of a stacked series: its value member and its own appearance, each unset part
    /// taken from the chart's palettes or the parent series.
    /// </summary>
    internal class StackedFragmentSeries : ChartObject
    {
        public static readonly DependencyProperty ValueMemberPathProperty = Register("ValueMemberPath", typeof(string), null);
        public static readonly DependencyProperty TitleProperty = Register("Title", typeof(object), null);
        public static readonly DependencyProperty BrushProperty = Register("Brush", typeof(Brush), null);
        public static readonly DependencyProperty OutlineProperty = Register("Outline", typeof(Brush), null);
        public static readonly DependencyProperty ThicknessProperty = Register("Thickness", typeof(double), 1.5);
        public static readonly DependencyProperty AreaFillOpacityProperty = Register("AreaFillOpacity", typeof(double), double.NaN);
        public static readonly DependencyProperty MarkerTypeProperty = Register("MarkerType", typeof(MarkerType), MarkerType.Unset);
        public static readonly DependencyProperty MarkerBrushProperty = Register("MarkerBrush", typeof(Brush), null);
        public static readonly DependencyProperty MarkerOutlineProperty = Register("MarkerOutline", typeof(Brush), null);
        public static readonly DependencyProperty RadiusXProperty = Register("RadiusX", typeof(double), 2.0);
        public static readonly DependencyProperty RadiusYProperty = Register("RadiusY", typeof(double), 2.0);
        public static readonly DependencyProperty DashArrayProperty = Register("DashArray", typeof(DoubleCollection), null);
        public static readonly DependencyProperty DashCapProperty = Register("DashCap", typeof(PenLineCap), PenLineCap.Flat);
        public static readonly DependencyProperty StartCapProperty = Register("StartCap", typeof(PenLineCap), PenLineCap.Round);
        public static readonly DependencyProperty EndCapProperty = Register("EndCap", typeof(PenLineCap), PenLineCap.Round);
        public static readonly DependencyProperty LegendItemVisibilityProperty = Register("LegendItemVisibility", typeof(Visibility), Visibility.Visible);
        public static readonly DependencyProperty ShowDefaultTooltipProperty = Register("ShowDefaultTooltip", typeof(bool), false);
        public static readonly DependencyProperty ToolTipProperty = Register("ToolTip", typeof(object), null);

        private CustomContent defaultToolTipContent;

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(StackedFragmentSeries), new PropertyMetadata(defaultValue));
        }

        /// <summary>Gets or sets the member path of the fragment's values.</summary>
        public string ValueMemberPath { get { return (string)this.GetValue(ValueMemberPathProperty); } set { this.SetValue(ValueMemberPathProperty, value); } }

        /// <summary>Gets or sets the title of the fragment.</summary>
        public object Title { get { return this.GetValue(TitleProperty); } set { this.SetValue(TitleProperty, value); } }

        /// <summary>Gets or sets the fill; null takes the palette.</summary>
        public Brush Brush { get { return (Brush)this.GetValue(BrushProperty); } set { this.SetValue(BrushProperty, value); } }

        /// <summary>Gets or sets the outline; null takes the palette.</summary>
        public Brush Outline { get { return (Brush)this.GetValue(OutlineProperty); } set { this.SetValue(OutlineProperty, value); } }

        /// <summary>Gets or sets the thickness of lines and outlines; NaN takes the parent's.</summary>
        public double Thickness { get { return (double)this.GetValue(ThicknessProperty); } set { this.SetValue(ThicknessProperty, value); } }

        /// <summary>Gets or sets the opacity of filled areas; NaN takes the parent's.</summary>
        public double AreaFillOpacity { get { return (double)this.GetValue(AreaFillOpacityProperty); } set { this.SetValue(AreaFillOpacityProperty, value); } }

        /// <summary>Gets or sets the marker shape; Unset takes the parent's.</summary>
        public MarkerType MarkerType { get { return (MarkerType)this.GetValue(MarkerTypeProperty); } set { this.SetValue(MarkerTypeProperty, value); } }

        /// <summary>Gets or sets the marker fill; null takes the marker palette.</summary>
        public Brush MarkerBrush { get { return (Brush)this.GetValue(MarkerBrushProperty); } set { this.SetValue(MarkerBrushProperty, value); } }

        /// <summary>Gets or sets the marker outline; null takes the marker palette.</summary>
        public Brush MarkerOutline { get { return (Brush)this.GetValue(MarkerOutlineProperty); } set { this.SetValue(MarkerOutlineProperty, value); } }

        /// <summary>Gets or sets the horizontal corner radius of columns; NaN takes 2.</summary>
        public double RadiusX { get { return (double)this.GetValue(RadiusXProperty); } set { this.SetValue(RadiusXProperty, value); } }

        /// <summary>Gets or sets the vertical corner radius of columns; NaN takes 2.</summary>
        public double RadiusY { get { return (double)this.GetValue(RadiusYProperty); } set { this.SetValue(RadiusYProperty, value); } }

        /// <summary>Gets or sets the dashes of lines.</summary>
        public DoubleCollection DashArray { get { return (DoubleCollection)this.GetValue(DashArrayProperty); } set { this.SetValue(DashArrayProperty, value); } }

        /// <summary>Gets or sets the cap of dashes.</summary>
        public PenLineCap DashCap { get { return (PenLineCap)this.GetValue(DashCapProperty); } set { this.SetValue(DashCapProperty, value); } }

        /// <summary>Gets or sets the cap at the start of lines.</summary>
        public PenLineCap StartCap { get { return (PenLineCap)this.GetValue(StartCapProperty); } set { this.SetValue(StartCapProperty, value); } }

        /// <summary>Gets or sets the cap at the end of lines.</summary>
        public PenLineCap EndCap { get { return (PenLineCap)this.GetValue(EndCapProperty); } set { this.SetValue(EndCapProperty, value); } }

        /// <summary>Gets or sets whether the fragment shows in the legend.</summary>
        public Visibility LegendItemVisibility { get { return (Visibility)this.GetValue(LegendItemVisibilityProperty); } set { this.SetValue(LegendItemVisibilityProperty, value); } }

        /// <summary>Gets or sets whether the fragment shows the default tooltip.</summary>
        public bool ShowDefaultTooltip { get { return (bool)this.GetValue(ShowDefaultTooltipProperty); } set { this.SetValue(ShowDefaultTooltipProperty, value); } }

        /// <summary>Gets or sets the tooltip of the fragment.</summary>
        public object ToolTip { get { return this.GetValue(ToolTipProperty); } set { this.SetValue(ToolTipProperty, value); } }

        /// <summary>Gets or sets the factory of the fragment's legend item content.</summary>
        public Func<CustomContent> CreateLegendItemContent { get; set; }

        /// <summary>Gets the stacked series the fragment belongs to.</summary>
        public StackedSeriesBase ParentSeries { get; internal set; }

        /// <summary>Gets the position of the fragment in its parent; -1 outside one.</summary>
        internal int FragmentIndex
        {
            get { return this.ParentSeries != null ? this.ParentSeries.ActualSeries.IndexOf(this) : -1; }
        }

        private int PaletteIndex
        {
            get { return this.ParentSeries == null ? -1 : Math.Max(0, this.ParentSeries.Index) + this.FragmentIndex; }
        }

        private XamDataChart Chart
        {
            get { return this.ParentSeries != null ? this.ParentSeries.Chart : null; }
        }

        /// <summary>Gets the fragment's brush or, when unset, the parent's.</summary>
        public Brush ParentOrLocalBrush
        {
            get { return this.Brush ?? (this.ParentSeries != null ? this.ParentSeries.Brush : null); }
        }

        /// <summary>Gets the fill in use.</summary>
        public Brush ActualBrush
        {
            get { return this.ParentOrLocalBrush ?? (this.Chart != null ? XamDataChart.PaletteBrush(this.Chart.Brushes, this.PaletteIndex) : null) ?? new Brush { Fill = "#77B5C5" }; }
        }

        /// <summary>Gets the outline in use.</summary>
        public Brush ActualOutline
        {
            get { return this.Outline ?? (this.ParentSeries != null ? this.ParentSeries.Outline : null) ?? (this.Chart != null ? XamDataChart.PaletteBrush(this.Chart.Outlines, this.PaletteIndex) : null) ?? new Brush { Fill = "#3D7D8D" }; }
        }

        /// <summary>Gets the thickness in use.</summary>
        public double ActualThickness
        {
            get { return double.IsNaN(this.Thickness) && this.ParentSeries != null ? this.ParentSeries.Thickness : this.Thickness; }
        }

        /// <summary>Gets the opacity in use: the fragment's times the parent's.</summary>
        public double ActualOpacity
        {
            get { return this.Opacity * (this.ParentSeries != null ? this.ParentSeries.Opacity : 1); }
        }

        /// <summary>Gets the area fill opacity in use.</summary>
        public double ActualAreaFillOpacity
        {
            get { return double.IsNaN(this.AreaFillOpacity) ? (this.ParentSeries != null ? this.ParentSeries.ActualAreaFillOpacity : 1) : this.AreaFillOpacity; }
        }

        /// <summary>Gets whether the fragment is shown: it and its parent must be visible.</summary>
        public Visibility ActualVisibility
        {
            get { return this.Visibility == Visibility.Visible && (this.ParentSeries == null || this.ParentSeries.Visibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>Gets whether the fragment shows in the legend.</summary>
        public Visibility ActualLegendItemVisibility
        {
            get { return this.LegendItemVisibility == Visibility.Visible && (this.ParentSeries == null || this.ParentSeries.LegendItemVisibility == Visibility.Visible) ? Visibility.Visible : Visibility.Collapsed; }
        }

        /// <summary>Gets the marker shape in use.</summary>
        public MarkerType ActualMarkerType
        {
            get
            {
                MarkerType type = this.MarkerType == MarkerType.Unset && this.ParentSeries != null ? this.ParentSeries.MarkerType : this.MarkerType;
                return MarkerGeometry.Resolve(type, this.PaletteIndex);
            }
        }

        /// <summary>Gets the marker fill in use.</summary>
        public Brush ActualMarkerBrush
        {
            get { return this.MarkerBrush ?? (this.Chart != null ? this.Chart.GetMarkerBrushByIndex(this.PaletteIndex) : null) ?? this.ActualBrush; }
        }

        /// <summary>Gets the marker outline in use.</summary>
        public Brush ActualMarkerOutline
        {
            get { return this.MarkerOutline ?? (this.Chart != null ? this.Chart.GetMarkerOutlineByIndex(this.PaletteIndex) : null) ?? this.ActualOutline; }
        }

        /// <summary>Gets the horizontal corner radius in use.</summary>
        public double ActualRadiusX
        {
            get { return double.IsNaN(this.RadiusX) ? 2 : this.RadiusX; }
        }

        /// <summary>Gets the vertical corner radius in use.</summary>
        public double ActualRadiusY
        {
            get { return double.IsNaN(this.RadiusY) ? 2 : this.RadiusY; }
        }

        /// <summary>Gets the dashes in use.</summary>
        public DoubleCollection ActualDashArray
        {
            get { return this.DashArray; }
        }

        /// <summary>Gets the dash cap in use.</summary>
        public PenLineCap ActualDashCap
        {
            get { return this.DashCap; }
        }

        /// <summary>Gets the start cap in use.</summary>
        public PenLineCap ActualStartCap
        {
            get { return this.StartCap; }
        }

        /// <summary>Gets the end cap in use.</summary>
        public PenLineCap ActualEndCap
        {
            get { return this.EndCap; }
        }

        /// <summary>Gets whether the default tooltip shows: the fragment's or its parent's setting.</summary>
        public bool ActualShowDefaultTooltip
        {
            get { return this.ShowDefaultTooltip || (this.ParentSeries != null && this.ParentSeries.ShowDefaultTooltip); }
        }

        /// <summary>
        /// Gets the content the fragment's tooltip shows: its ToolTip when that is a content, else its own default one.
        /// </summary>
        internal CustomContent ToolTipContent
        {
            get { return this.ToolTip as CustomContent ?? (this.defaultToolTipContent = this.defaultToolTipContent ?? new Infragistics.Win.DataVisualization.ChartTooltipContent()); }
        }

        /// <summary>
        /// Makes what the fragment's tooltip shows of its item under a pixel: the fragment, the item, its own value as label and its brushes.
        /// </summary>
        internal DataContext GetToolTipContext(object item, Point pixel)
        {
            int index = this.ParentSeries.GetItemIndex(this.ParentSeries.ToWorldPosition(pixel));
            double value = index >= 0 ? this.ParentSeries.Data.GetValues(this.ValueMemberPath)[index] : double.NaN;
            return Series.ToolTipContext(this, item, value, this.ActualBrush, this.ActualOutline, this.ActualThickness);
        }

        /// <summary>Gets whether a drop shadow is drawn: the engine draws none.</summary>
        public bool ActualIsDropShadowEnabled
        {
            get { return false; }
        }

        /// <summary>Gets the blur of the drop shadow: none is drawn.</summary>
        public double ActualShadowBlur
        {
            get { return 0; }
        }

        /// <summary>Gets the colour of the drop shadow: none is drawn.</summary>
        public Color ActualShadowColor
        {
            get { return Color.FromArgb(0, 0, 0, 0); }
        }

        /// <summary>Gets the horizontal offset of the drop shadow: none is drawn.</summary>
        public double ActualShadowOffsetX
        {
            get { return 0; }
        }

        /// <summary>Gets the vertical offset of the drop shadow: none is drawn.</summary>
        public double ActualShadowOffsetY
        {
            get { return 0; }
        }

        /// <summary>Gets whether one shadow is drawn for the whole fragment: none is drawn.</summary>
        public bool ActualUseSingleShadow
        {
            get { return false; }
        }

        /// <summary>
        /// Draws the parent again after a change.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (this.ParentSeries != null)
            {
                if (propertyName == "ValueMemberPath" || propertyName == "Visibility")
                {
                    this.ParentSeries.NotifyDataChanged();
                }
                else
                {
                    this.ParentSeries.RenderSeries(false);
                }
            }
        }
    }
}

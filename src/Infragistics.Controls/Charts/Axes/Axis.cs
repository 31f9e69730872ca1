using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;
using Infragistics.Portable.VisualData;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the axes of a data chart: maps values to pixels, lays out and draws its line, tick
    /// marks, gridlines, strips, labels and title, and exports what it drew.
    /// </summary>
    internal abstract class Axis : ChartObject
    {
        #region Dependency properties

        public static readonly DependencyProperty TitleProperty = Register("Title", typeof(string), null);
        public static readonly DependencyProperty LabelProperty = Register("Label", typeof(object), null);
        public static readonly DependencyProperty StrokeProperty = Register("Stroke", typeof(Brush), null);
        public static readonly DependencyProperty StrokeThicknessProperty = Register("StrokeThickness", typeof(double), 1.0);
        public static readonly DependencyProperty StripProperty = Register("Strip", typeof(Brush), null);
        public static readonly DependencyProperty MajorStrokeProperty = Register("MajorStroke", typeof(Brush), null);
        public static readonly DependencyProperty MajorStrokeThicknessProperty = Register("MajorStrokeThickness", typeof(double), 1.0);
        public static readonly DependencyProperty MinorStrokeProperty = Register("MinorStroke", typeof(Brush), null);
        public static readonly DependencyProperty MinorStrokeThicknessProperty = Register("MinorStrokeThickness", typeof(double), 1.0);
        public static readonly DependencyProperty TickStrokeProperty = Register("TickStroke", typeof(Brush), null);
        public static readonly DependencyProperty TickStrokeThicknessProperty = Register("TickStrokeThickness", typeof(double), 1.0);
        public static readonly DependencyProperty TickStrokeDashArrayProperty = Register("TickStrokeDashArray", typeof(DoubleCollection), null);
        public static readonly DependencyProperty TickLengthProperty = Register("TickLength", typeof(double), double.NaN);
        public static readonly DependencyProperty IsDisabledProperty = Register("IsDisabled", typeof(bool), false);
        public static readonly DependencyProperty IsInvertedProperty = Register("IsInverted", typeof(bool), false);
        public static readonly DependencyProperty CrossingAxisProperty = Register("CrossingAxis", typeof(Axis), null);
        public static readonly DependencyProperty CrossingValueProperty = Register("CrossingValue", typeof(object), null);
        public static readonly DependencyProperty LabelSettingsProperty = Register("LabelSettings", typeof(AxisLabelSettings), null);
        public static readonly DependencyProperty TitleSettingsProperty = Register("TitleSettings", typeof(TitleSettings), null);
        public static readonly DependencyProperty ExpectFunctionsProperty = Register("ExpectFunctions", typeof(bool), false);

        /// <summary>
        /// Registers a property of an axis.
        /// </summary>
        protected static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(Axis), new PropertyMetadata(defaultValue));
        }

        #endregion Dependency properties

        private const double DefaultTickLength = 5;
        private readonly List<Series> series = new List<Series>();
        private SeriesViewer seriesViewer;
        private AxisVisualData lastVisualData;

        /// <summary>Occurs when the range of the axis changes.</summary>
        public event AxisRangeChangedEventHandler RangeChanged;

        /// <summary>Occurs when the axis asks to be drawn again.</summary>
        public event RenderRequestedEventHandler RenderRequested;

        #region Properties

        /// <summary>Gets or sets the title.</summary>
        public string Title { get { return (string)this.GetValue(TitleProperty); } set { this.SetValue(TitleProperty, value); } }

        /// <summary>Gets or sets the label format: a member path, "{path}" or a format such as "{0:N2}".</summary>
        public object Label { get { return this.GetValue(LabelProperty); } set { this.SetValue(LabelProperty, value); } }

        /// <summary>Gets or sets the brush of the axis line.</summary>
        public Brush Stroke { get { return (Brush)this.GetValue(StrokeProperty); } set { this.SetValue(StrokeProperty, value); } }

        /// <summary>Gets or sets the thickness of the axis line.</summary>
        public double StrokeThickness { get { return (double)this.GetValue(StrokeThicknessProperty); } set { this.SetValue(StrokeThicknessProperty, value); } }

        /// <summary>Gets or sets the brush of every other band between major values.</summary>
        public Brush Strip { get { return (Brush)this.GetValue(StripProperty); } set { this.SetValue(StripProperty, value); } }

        /// <summary>Gets or sets the brush of the major gridlines.</summary>
        public Brush MajorStroke { get { return (Brush)this.GetValue(MajorStrokeProperty); } set { this.SetValue(MajorStrokeProperty, value); } }

        /// <summary>Gets or sets the thickness of the major gridlines.</summary>
        public double MajorStrokeThickness { get { return (double)this.GetValue(MajorStrokeThicknessProperty); } set { this.SetValue(MajorStrokeThicknessProperty, value); } }

        /// <summary>Gets or sets the brush of the minor gridlines.</summary>
        public Brush MinorStroke { get { return (Brush)this.GetValue(MinorStrokeProperty); } set { this.SetValue(MinorStrokeProperty, value); } }

        /// <summary>Gets or sets the thickness of the minor gridlines.</summary>
        public double MinorStrokeThickness { get { return (double)this.GetValue(MinorStrokeThicknessProperty); } set { this.SetValue(MinorStrokeThicknessProperty, value); } }

        /// <summary>Gets or sets the brush of the tick marks.</summary>
        public Brush TickStroke { get { return (Brush)this.GetValue(TickStrokeProperty); } set { this.SetValue(TickStrokeProperty, value); } }

        /// <summary>Gets or sets the thickness of the tick marks.</summary>
        public double TickStrokeThickness { get { return (double)this.GetValue(TickStrokeThicknessProperty); } set { this.SetValue(TickStrokeThicknessProperty, value); } }

        /// <summary>Gets or sets the dashes of the tick marks.</summary>
        public DoubleCollection TickStrokeDashArray { get { return (DoubleCollection)this.GetValue(TickStrokeDashArrayProperty); } set { this.SetValue(TickStrokeDashArrayProperty, value); } }

        /// <summary>Gets or sets the length of the tick marks; NaN for 5.</summary>
        public double TickLength { get { return (double)this.GetValue(TickLengthProperty); } set { this.SetValue(TickLengthProperty, value); } }

        /// <summary>Gets or sets whether the axis is left out of the chart.</summary>
        public bool IsDisabled { get { return (bool)this.GetValue(IsDisabledProperty); } set { this.SetValue(IsDisabledProperty, value); } }

        /// <summary>Gets or sets whether the axis runs the other way.</summary>
        public bool IsInverted { get { return (bool)this.GetValue(IsInvertedProperty); } set { this.SetValue(IsInvertedProperty, value); } }

        /// <summary>Gets or sets the axis this axis crosses.</summary>
        public Axis CrossingAxis { get { return (Axis)this.GetValue(CrossingAxisProperty); } set { this.SetValue(CrossingAxisProperty, value); } }

        /// <summary>Gets or sets the value of the crossing axis at which this axis' line stands.</summary>
        public object CrossingValue { get { return this.GetValue(CrossingValueProperty); } set { this.SetValue(CrossingValueProperty, value); } }

        /// <summary>Gets or sets the label settings.</summary>
        public AxisLabelSettings LabelSettings { get { return (AxisLabelSettings)this.GetValue(LabelSettingsProperty); } set { this.SetValue(LabelSettingsProperty, value); } }

        /// <summary>Gets or sets the title settings.</summary>
        public TitleSettings TitleSettings { get { return (TitleSettings)this.GetValue(TitleSettingsProperty); } set { this.SetValue(TitleSettingsProperty, value); } }

        /// <summary>Gets or sets whether the data may hold functions.</summary>
        public bool ExpectFunctions { get { return (bool)this.GetValue(ExpectFunctionsProperty); } set { this.SetValue(ExpectFunctionsProperty, value); } }

        /// <summary>Gets or sets the function that formats the labels; it receives the value or item.</summary>
        public AxisFormatLabelHandler FormatLabel { get; set; }

        /// <summary>Gets the chart of the axis.</summary>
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
                this.RaisePropertyChanged("SeriesViewer", old, value);
            }
        }

        /// <summary>Gets the series drawn on the axis.</summary>
        internal IList<Series> DirectSeries
        {
            get { return this.series; }
        }

        /// <summary>Gets the brush of the axis line.</summary>
        public Brush ActualStroke
        {
            get { return this.Stroke ?? (this.Chart != null ? this.Chart.DefaultAxisStroke : null) ?? new Brush { Fill = "#989EA5" }; }
        }

        /// <summary>Gets the brush of the major gridlines.</summary>
        public Brush ActualMajorStroke
        {
            get { return this.MajorStroke ?? (this.Chart != null ? this.Chart.DefaultAxisMajorStroke : null) ?? new Brush { Fill = "#D8D8D8" }; }
        }

        /// <summary>Gets the brush of the minor gridlines; none unless set.</summary>
        public Brush ActualMinorStroke
        {
            get { return this.MinorStroke ?? (this.Chart != null ? this.Chart.DefaultAxisMinorStroke : null); }
        }

        /// <summary>Gets whether the axis is a category axis.</summary>
        public virtual bool IsCategory { get { return false; } }

        /// <summary>Gets whether the axis is numeric.</summary>
        public virtual bool IsNumeric { get { return false; } }

        /// <summary>Gets whether the axis runs around a circle.</summary>
        public virtual bool IsAngular { get { return false; } }

        /// <summary>Gets whether the axis runs from the centre of a circle.</summary>
        public virtual bool IsRadial { get { return false; } }

        /// <summary>Gets whether the axis is vertical.</summary>
        public virtual bool IsVertical { get { return false; } }

        /// <summary>Gets whether the axis sorts its items.</summary>
        public virtual bool IsSorting { get { return false; } }

        /// <summary>Gets whether the axis shows dates.</summary>
        public virtual bool IsDateTime { get { return false; } }

        internal XamDataChart Chart
        {
            get { return this.SeriesViewer as XamDataChart; }
        }

        /// <summary>Gets the tick length in pixels.</summary>
        internal double ActualTickLength
        {
            get { return double.IsNaN(this.TickLength) ? DefaultTickLength : Math.Max(0, this.TickLength); }
        }

        /// <summary>Gets the label settings, the defaults when none are set.</summary>
        internal AxisLabelSettings ActualLabelSettings
        {
            get { return this.LabelSettings ?? DefaultLabelSettings; }
        }

        private static readonly AxisLabelSettings DefaultLabelSettings = new AxisLabelSettings();

        #endregion Properties

        #region Scaling

        /// <summary>
        /// Maps a value of the axis to a pixel.
        /// </summary>
        public abstract double GetScaledValue(double unscaledValue, ScalerParams p);

        /// <summary>
        /// Maps a pixel to a value of the axis.
        /// </summary>
        public abstract double GetUnscaledValue(double scaledValue, ScalerParams p);

        /// <summary>
        /// Maps a value to a pixel for a given window and viewport.
        /// </summary>
        public double GetScaledValue(double unscaledValue, Rect windowRect, Rect viewportRect)
        {
            return this.GetScaledValue(unscaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted));
        }

        /// <summary>
        /// Maps a pixel to a value for a given window and viewport.
        /// </summary>
        public double GetUnscaledValue(double scaledValue, Rect windowRect, Rect viewportRect)
        {
            return this.GetUnscaledValue(scaledValue, new ScalerParams(windowRect, viewportRect, this.IsInverted));
        }

        /// <summary>
        /// Maps values to pixels in place.
        /// </summary>
        public void GetScaledValueList(IList<double> unscaledValues, int startIndex, int count, ScalerParams p)
        {
            for (int i = startIndex; i < startIndex + count && i < unscaledValues.Count; i++)
            {
                unscaledValues[i] = this.GetScaledValue(unscaledValues[i], p);
            }
        }

        /// <summary>
        /// Maps pixels to values in place.
        /// </summary>
        public void GetUnscaledValueList(IList<double> scaledValues, int startIndex, int count, ScalerParams p)
        {
            for (int i = startIndex; i < startIndex + count && i < scaledValues.Count; i++)
            {
                scaledValues[i] = this.GetUnscaledValue(scaledValues[i], p);
            }
        }

        /// <summary>
        /// Maps a value to a pixel of the chart's current plot area.
        /// </summary>
        public double ScaleValue(double unscaledValue)
        {
            return this.GetScaledValue(unscaledValue, this.GetScalerParams());
        }

        /// <summary>
        /// Gets the scaling parameters of the chart's current window and plot area.
        /// </summary>
        internal ScalerParams GetScalerParams()
        {
            Rect window = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : new Rect(0, 0, 1, 1);
            Rect viewport = this.SeriesViewer != null ? this.SeriesViewer.ViewportRect : Rect.Empty;
            return new ScalerParams(window, viewport, this.IsInverted);
        }

        /// <summary>
        /// Maps a unit position along the axis (0 to 1, from its start) to a pixel.
        /// </summary>
        internal double UnitToPixel(double unit, ScalerParams p)
        {
            if (p.IsInverted)
            {
                unit = 1 - unit;
            }

            Rect window = p.WindowRect;
            Rect viewport = p.ViewportRect;
            if (this.IsVertical)
            {
                return viewport.Top + ((1 - unit) - window.Top) / window.Height * viewport.Height;
            }

            return viewport.Left + (unit - window.Left) / window.Width * viewport.Width;
        }

        /// <summary>
        /// Maps a pixel to a unit position along the axis.
        /// </summary>
        internal double PixelToUnit(double pixel, ScalerParams p)
        {
            Rect window = p.WindowRect;
            Rect viewport = p.ViewportRect;
            double unit = this.IsVertical
                ? 1 - (window.Top + (pixel - viewport.Top) / viewport.Height * window.Height)
                : window.Left + (pixel - viewport.Left) / viewport.Width * window.Width;
            return p.IsInverted ? 1 - unit : unit;
        }

        #endregion Scaling

        #region Range

        /// <summary>
        /// Computes the range of the axis from its series again.
        /// </summary>
        public bool UpdateRange()
        {
            return this.UpdateRange(false);
        }

        /// <summary>
        /// Computes the range of the axis from its series again; true when it changed.
        /// </summary>
        public virtual bool UpdateRange(bool immediate)
        {
            return false;
        }

        /// <summary>
        /// Raises RangeChanged.
        /// </summary>
        protected void RaiseRangeChanged(double oldMinimum, double minimum, double oldMaximum, double maximum)
        {
            if (this.RangeChanged != null)
            {
                this.RangeChanged(this, new AxisRangeChangedEventArgs(oldMinimum, minimum, oldMaximum, maximum));
            }

            if (this.SeriesViewer != null && this.SeriesViewer.AnimateSeriesWhenAxisRangeChanges)
            {
                foreach (Series series in this.DirectSeries)
                {
                    series.StartDataTransition();
                }
            }
        }

        /// <summary>
        /// Asks for the axis and its chart to be drawn again.
        /// </summary>
        public void RenderAxis()
        {
            if (this.RenderRequested != null)
            {
                this.RenderRequested(this, new RenderRequestedEventArgs());
            }

            if (this.SeriesViewer != null)
            {
                this.SeriesViewer.InvalidateChart();
            }
        }

        internal void RegisterSeries(Series series)
        {
            if (!this.series.Contains(series))
            {
                this.series.Add(series);
                this.OnSeriesChanged();
            }
        }

        internal void DeregisterSeries(Series series)
        {
            if (this.series.Remove(series))
            {
                this.OnSeriesChanged();
            }
        }

        /// <summary>
        /// Reacts to a series joining or leaving the axis.
        /// </summary>
        internal virtual void OnSeriesChanged()
        {
            this.RenderAxis();
        }

        /// <summary>
        /// Reacts to a change of the data of a series on the axis.
        /// </summary>
        internal virtual void OnSeriesDataChanged()
        {
            this.RenderAxis();
        }

        #endregion Range

        #region Labels

        /// <summary>
        /// Formats the label of a value or item.
        /// </summary>
        internal string GetLabelText(object value)
        {
            if (this.FormatLabel != null)
            {
                return this.FormatLabel(value) ?? string.Empty;
            }

            string format = this.Label as string;
            if (format != null && format.Length > 0)
            {
                return this.FormatWithLabel(format, value);
            }

            return this.FormatDefault(value);
        }

        /// <summary>
        /// Formats a value with the Label format of the axis.
        /// </summary>
        internal virtual string FormatWithLabel(string format, object value)
        {
            if (format.Contains("{"))
            {
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }

            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Formats a value when no Label or FormatLabel is set.
        /// </summary>
        internal virtual string FormatDefault(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        #endregion Labels

        #region Layout and rendering

        /// <summary>
        /// Gets the side of the plot area the axis stands on.
        /// </summary>
        internal virtual AxisLabelsLocation ActualLocation
        {
            get
            {
                AxisLabelsLocation location = this.ActualLabelSettings.Location;
                if (this.IsVertical)
                {
                    return location == AxisLabelsLocation.OutsideRight || location == AxisLabelsLocation.InsideRight || location == AxisLabelsLocation.InsideLeft
                        ? location : AxisLabelsLocation.OutsideLeft;
                }

                return location == AxisLabelsLocation.OutsideTop || location == AxisLabelsLocation.InsideTop || location == AxisLabelsLocation.InsideBottom
                    ? location : AxisLabelsLocation.OutsideBottom;
            }
        }

        /// <summary>
        /// Gets whether the labels stand outside the plot area.
        /// </summary>
        internal bool LabelsOutside
        {
            get
            {
                AxisLabelsLocation location = this.ActualLocation;
                return location == AxisLabelsLocation.OutsideBottom || location == AxisLabelsLocation.OutsideTop
                    || location == AxisLabelsLocation.OutsideLeft || location == AxisLabelsLocation.OutsideRight;
            }
        }

        /// <summary>
        /// Gets the labels the axis shows in the current window: their values and texts.
        /// </summary>
        internal abstract IList<AxisLabelItem> GetLabels(ScalerParams p);

        /// <summary>
        /// Gets the values of the major and minor gridlines in the current window.
        /// </summary>
        internal abstract void GetGridValues(ScalerParams p, IList<double> major, IList<double> minor);

        /// <summary>
        /// Measures the room the axis' labels, tick marks and title take beside the plot area.
        /// </summary>
        internal virtual double MeasureExtent(RenderingContext context, ScalerParams p)
        {
            if (this.IsDisabled || this.Visibility != Visibility.Visible)
            {
                return 0;
            }

            double extent = 0;
            AxisLabelSettings settings = this.ActualLabelSettings;
            if (this.LabelsOutside)
            {
                extent += this.ActualTickLength;
                if (settings.Visibility == Visibility.Visible)
                {
                    if (!double.IsNaN(settings.Extent))
                    {
                        extent += settings.Extent;
                    }
                    else
                    {
                        context.SetFontInfo(settings.GetFontInfo());
                        double height = FontUtil.GetCurrentFontHeight(settings.GetFontInfo());
                        double largest = 0;
                        foreach (AxisLabelItem label in this.GetLabels(p))
                        {
                            Size size = RotatedSize(context.MeasureTextWidth(label.Text), height, settings.Angle);
                            largest = Math.Max(largest, this.IsVertical ? size.Width : size.Height);
                        }

                        extent += largest;
                    }

                    extent += this.IsVertical
                        ? AxisLabelSettingsBase.ActualMargin(settings.LeftMargin) + AxisLabelSettingsBase.ActualMargin(settings.RightMargin)
                        : AxisLabelSettingsBase.ActualMargin(settings.TopMargin) + AxisLabelSettingsBase.ActualMargin(settings.BottomMargin);
                }
            }

            if (!string.IsNullOrEmpty(this.Title))
            {
                TitleSettings title = this.TitleSettings;
                Size size = this.MeasureTitle(context, this.TitleAngle);
                extent += this.IsVertical ? size.Width : size.Height;
                if (title != null)
                {
                    extent += this.IsVertical
                        ? AxisLabelSettingsBase.ActualMargin(title.LeftMargin) + AxisLabelSettingsBase.ActualMargin(title.RightMargin)
                        : AxisLabelSettingsBase.ActualMargin(title.TopMargin) + AxisLabelSettingsBase.ActualMargin(title.BottomMargin);
                }
            }

            return extent;
        }

        private double TitleAngle
        {
            get { return this.TitleSettings != null ? this.TitleSettings.Angle : (this.IsVertical ? -90 : 0); }
        }

        private static Size RotatedSize(double width, double height, double angle)
        {
            double radians = angle * Math.PI / 180;
            double cos = Math.Abs(Math.Cos(radians));
            double sin = Math.Abs(Math.Sin(radians));
            return new Size(width * cos + height * sin, width * sin + height * cos);
        }

        /// <summary>
        /// Gets or sets the strip beside the plot area that holds the axis' labels and title.
        /// </summary>
        internal Rect AxisArea { get; set; }

        /// <summary>
        /// Draws the axis: strips and gridlines on the grid layer (none without one), line, tick marks,
        /// labels and title on the axis layer; keeps what it drew for export.
        /// </summary>
        internal virtual void RenderAxisInto(RenderingContext gridContext, RenderingContext axisContext)
        {
            ScalerParams p = this.GetScalerParams();
            Rect viewport = p.ViewportRect;
            AxisVisualData data = new AxisVisualData { Name = this.Name, Type = this.GetType().Name, Viewport = viewport, TickMarksLength = this.ActualTickLength };
            this.lastVisualData = data;
            if (this.IsDisabled || this.Visibility != Visibility.Visible || viewport.IsEmpty)
            {
                return;
            }

            List<double> major = new List<double>();
            List<double> minor = new List<double>();
            this.GetGridValues(p, major, minor);
            double[] majorPixels = major.Select(v => this.GetScaledValue(v, p)).ToArray();

            if (this.Chart != null && this.Chart.AlignsGridLinesToPixels)
            {
                majorPixels = majorPixels.Select(v => Math.Floor(v) + 0.5).ToArray();
            }

            Path strips = gridContext != null ? this.StripsPath(majorPixels, viewport) : null;
            if (strips != null)
            {
                gridContext.RenderPath(strips);
                data.Strips = new PathVisualData("strips", strips);
            }

            Brush minorStroke = this.ActualMinorStroke;
            if (gridContext != null && minorStroke != null && minor.Count > 0)
            {
                Path minorLines = this.GridPath(minor.Select(v => this.GetScaledValue(v, p)), viewport, minorStroke, this.MinorStrokeThickness);
                gridContext.RenderPath(minorLines);
                data.MinorLines = new PathVisualData("minorLines", minorLines);
            }

            if (gridContext != null)
            {
                Path majorLines = this.GridPath(majorPixels, viewport, this.ActualMajorStroke, this.MajorStrokeThickness);
                gridContext.RenderPath(majorLines);
                data.MajorLines = new PathVisualData("majorLines", majorLines);
            }

            double linePosition = this.GetAxisLinePosition(viewport);
            Line axisLine = this.IsVertical
                ? new Line { X1 = linePosition, Y1 = viewport.Top, X2 = linePosition, Y2 = viewport.Bottom }
                : new Line { X1 = viewport.Left, Y1 = linePosition, X2 = viewport.Right, Y2 = linePosition };
            axisLine.Stroke = this.ActualStroke;
            axisLine.StrokeThickness = this.StrokeThickness;
            axisContext.RenderLine(axisLine);
            data.AxisLine = new LineVisualData("axisLine", axisLine);

            Path ticks = this.TicksPath(majorPixels, linePosition);
            axisContext.RenderPath(ticks);
            data.TickMarks = new PathVisualData("tickMarks", ticks);

            this.RenderLabels(axisContext, p, linePosition, data);
            this.RenderTitle(axisContext, data);
        }

        /// <summary>
        /// Gets the pixel of the axis line: the plot area's edge, or the crossing value of the crossing axis.
        /// </summary>
        internal double GetAxisLinePosition(Rect viewport)
        {
            Axis crossing = this.CrossingAxis;
            if (crossing != null && this.CrossingValue != null && crossing.IsVertical != this.IsVertical)
            {
                double value = SeriesDataSource.ToDouble(this.CrossingValue);
                if (!double.IsNaN(value))
                {
                    double pixel = crossing.GetScaledValue(value, crossing.GetScalerParams());
                    return this.IsVertical
                        ? Math.Max(viewport.Left, Math.Min(viewport.Right, pixel))
                        : Math.Max(viewport.Top, Math.Min(viewport.Bottom, pixel));
                }
            }

            switch (this.ActualLocation)
            {
                case AxisLabelsLocation.OutsideTop:
                case AxisLabelsLocation.InsideTop:
                    return viewport.Top;
                case AxisLabelsLocation.OutsideRight:
                case AxisLabelsLocation.InsideRight:
                    return viewport.Right;
                case AxisLabelsLocation.OutsideLeft:
                case AxisLabelsLocation.InsideLeft:
                    return viewport.Left;
                default:
                    return viewport.Bottom;
            }
        }

        private Path GridPath(IEnumerable<double> pixels, Rect viewport, Brush stroke, double thickness)
        {
            GeometryGroup group = new GeometryGroup();
            foreach (double pixel in pixels)
            {
                if (double.IsNaN(pixel))
                {
                    continue;
                }

                group.Children.Add(this.IsVertical
                    ? new LineGeometry { StartPoint = new Point(viewport.Left, pixel), EndPoint = new Point(viewport.Right, pixel) }
                    : new LineGeometry { StartPoint = new Point(pixel, viewport.Top), EndPoint = new Point(pixel, viewport.Bottom) });
            }

            return new Path { Data = group, Stroke = stroke, StrokeThickness = thickness };
        }

        private Path StripsPath(double[] majorPixels, Rect viewport)
        {
            if (this.Strip == null || majorPixels.Length < 2)
            {
                return null;
            }

            GeometryGroup group = new GeometryGroup();
            for (int i = 0; i + 1 < majorPixels.Length; i += 2)
            {
                double a = majorPixels[i];
                double b = majorPixels[i + 1];
                group.Children.Add(new RectangleGeometry
                {
                    Rect = this.IsVertical
                        ? new Rect(viewport.Left, Math.Min(a, b), viewport.Width, Math.Abs(b - a))
                        : new Rect(Math.Min(a, b), viewport.Top, Math.Abs(b - a), viewport.Height)
                });
            }

            return new Path { Data = group, Fill = this.Strip };
        }

        private Path TicksPath(double[] majorPixels, double linePosition)
        {
            double length = this.ActualTickLength;
            AxisLabelsLocation location = this.ActualLocation;
            double direction = location == AxisLabelsLocation.OutsideTop || location == AxisLabelsLocation.OutsideLeft
                || location == AxisLabelsLocation.InsideBottom || location == AxisLabelsLocation.InsideRight ? -1 : 1;
            GeometryGroup group = new GeometryGroup();
            foreach (double pixel in majorPixels)
            {
                group.Children.Add(this.IsVertical
                    ? new LineGeometry { StartPoint = new Point(linePosition, pixel), EndPoint = new Point(linePosition + direction * length, pixel) }
                    : new LineGeometry { StartPoint = new Point(pixel, linePosition), EndPoint = new Point(pixel, linePosition + direction * length) });
            }

            return new Path
            {
                Data = group,
                Stroke = this.TickStroke ?? this.ActualStroke,
                StrokeThickness = this.TickStrokeThickness,
                StrokeDashArray = this.TickStrokeDashArray
            };
        }

        private void RenderLabels(RenderingContext context, ScalerParams p, double linePosition, AxisVisualData data)
        {
            AxisLabelSettings settings = this.ActualLabelSettings;
            data.LabelsViewport = this.AxisArea;
            data.LabelsPlotArea = this.AxisArea;
            if (settings.Visibility != Visibility.Visible)
            {
                return;
            }

            FontInfo font = settings.GetFontInfo();
            context.SetFontInfo(font);
            double height = FontUtil.GetCurrentFontHeight(font);
            Brush brush = settings.TextColor ?? new Brush { Fill = "#555555" };
            double gap = this.ActualTickLength;
            AxisLabelsLocation location = this.ActualLocation;
            bool before = location == AxisLabelsLocation.OutsideTop || location == AxisLabelsLocation.OutsideLeft
                || location == AxisLabelsLocation.InsideBottom || location == AxisLabelsLocation.InsideRight;
            IList<AxisLabelItem> labels = this.GetLabels(p);
            for (int i = 0; i < labels.Count; i++)
            {
                if (i == 0 && !settings.ShowFirstLabel)
                {
                    continue;
                }

                AxisLabelItem label = labels[i];
                double pixel = this.GetScaledValue(label.Value, p);
                if (double.IsNaN(pixel) || pixel < (this.IsVertical ? p.ViewportRect.Top : p.ViewportRect.Left) - 0.5
                    || pixel > (this.IsVertical ? p.ViewportRect.Bottom : p.ViewportRect.Right) + 0.5)
                {
                    continue;
                }

                double width = context.MeasureTextWidth(label.Text);
                Size box = RotatedSize(width, height, settings.Angle);
                Point center;
                if (this.IsVertical)
                {
                    double x = before
                        ? linePosition - gap - AxisLabelSettingsBase.ActualMargin(settings.RightMargin) - box.Width / 2
                        : linePosition + gap + AxisLabelSettingsBase.ActualMargin(settings.LeftMargin) + box.Width / 2;
                    center = new Point(x, pixel);
                }
                else
                {
                    double y = before
                        ? linePosition - gap - AxisLabelSettingsBase.ActualMargin(settings.BottomMargin) - box.Height / 2
                        : linePosition + gap + AxisLabelSettingsBase.ActualMargin(settings.TopMargin) + box.Height / 2;
                    center = new Point(pixel, y);
                }

                TextBlock block = new TextBlock { Text = label.Text, Fill = brush };
                block.CanvasLeft = center.X - width / 2;
                block.CanvasTop = center.Y - height / 2;
                RenderText(context, block, settings.Angle, center);
                data.Labels.Add(new AxisLabelVisualData
                {
                    LabelValue = label.Text,
                    LabelPosition = center,
                    Appearance = LabelAppearanceData.Create(label.Text, brush, font)
                });
            }
        }

        private void RenderTitle(RenderingContext context, AxisVisualData data)
        {
            if (string.IsNullOrEmpty(this.Title) || this.AxisArea.IsEmpty)
            {
                return;
            }

            Size box = this.MeasureTitle(context, this.TitleAngle);
            Rect area = this.AxisArea;
            AxisLabelsLocation location = this.ActualLocation;
            Point center = this.IsVertical
                ? new Point(location == AxisLabelsLocation.OutsideRight ? area.Right - box.Width / 2 : area.Left + box.Width / 2, area.Top + area.Height / 2)
                : new Point(area.Left + area.Width / 2, location == AxisLabelsLocation.OutsideTop ? area.Top + box.Height / 2 : area.Bottom - box.Height / 2);
            this.DrawTitle(context, center, this.TitleAngle, data);
        }

        /// <summary>
        /// Gets the font of the title: its settings', else 12px Verdana.
        /// </summary>
        internal FontInfo TitleFont
        {
            get { return this.TitleSettings != null ? this.TitleSettings.GetFontInfo() : new FontInfo { FontFamily = "Verdana", FontSize = 12 }; }
        }

        /// <summary>
        /// Measures the box the title takes turned by an angle.
        /// </summary>
        internal Size MeasureTitle(RenderingContext context, double angle)
        {
            context.SetFontInfo(this.TitleFont);
            return RotatedSize(context.MeasureTextWidth(this.Title), FontUtil.GetCurrentFontHeight(this.TitleFont), angle);
        }

        /// <summary>
        /// Draws the title centred on a point, turned by an angle in degrees, and keeps it in the visual data.
        /// </summary>
        internal void DrawTitle(RenderingContext context, Point center, double angle, AxisVisualData data)
        {
            FontInfo font = this.TitleFont;
            context.SetFontInfo(font);
            double width = context.MeasureTextWidth(this.Title);
            double height = FontUtil.GetCurrentFontHeight(font);
            Size box = RotatedSize(width, height, angle);
            Brush brush = (this.TitleSettings != null ? this.TitleSettings.TextColor : null) ?? new Brush { Fill = "#555555" };
            TextBlock block = new TextBlock { Text = this.Title, Fill = brush, CanvasLeft = center.X - width / 2, CanvasTop = center.Y - height / 2 };
            RenderText(context, block, angle, center);
            Rect bounds = new Rect(center.X - box.Width / 2, center.Y - box.Height / 2, box.Width, box.Height);
            data.Title = new ChartTitleVisualData { Viewport = bounds, TextPlotArea = bounds, Appearance = LabelAppearanceData.Create(this.Title, brush, font) };
        }

        /// <summary>
        /// Draws a text block turned by an angle about a centre.
        /// </summary>
        internal static void RenderText(RenderingContext context, TextBlock block, double angle, Point center)
        {
            if (angle == 0)
            {
                context.RenderTextBlock(block);
                return;
            }

            context.Save();
            context.ApplyTransform(new RotateTransform { Angle = angle, CenterX = center.X, CenterY = center.Y });
            context.RenderTextBlock(block);
            context.Restore();
        }

        /// <summary>
        /// Keeps the visual data of what an axis that draws itself its own way (a polar axis) drew.
        /// </summary>
        internal void KeepVisualData(AxisVisualData data)
        {
            this.lastVisualData = data;
        }

        /// <summary>
        /// Exports what the axis last drew.
        /// </summary>
        public AxisVisualData ExportVisualData()
        {
            return this.lastVisualData ?? new AxisVisualData { Name = this.Name, Type = this.GetType().Name };
        }

        #endregion Layout and rendering

        /// <summary>
        /// Renders again after a property change.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
            if (propertyName == "LabelSettings" || propertyName == "TitleSettings")
            {
                ChartObject oldSettings = oldValue as ChartObject;
                ChartObject newSettings = newValue as ChartObject;
                if (oldSettings != null)
                {
                    oldSettings.PropertyUpdated -= this.OnSettingsUpdated;
                }

                if (newSettings != null)
                {
                    newSettings.PropertyUpdated += this.OnSettingsUpdated;
                }
            }

            this.RenderAxis();
        }

        private void OnSettingsUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            this.RenderAxis();
        }
    }

    /// <summary>
    /// A label of an axis: the value it stands at, its text and its item.
    /// </summary>
    internal class AxisLabelItem
    {
        /// <summary>Gets or sets the axis value the label stands at.</summary>
        public double Value { get; set; }

        /// <summary>Gets or sets the text.</summary>
        public string Text { get; set; }
    }
}

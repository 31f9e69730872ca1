using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A layer that shows at the mouse the tooltips of every series of the chart (or of its TargetSeries)
    /// together, in place of the chart's default tooltips, and marks each series' value there.
    /// </summary>
    internal class ItemToolTipLayer : AnnotationLayer
    {
        public static readonly DependencyProperty UseInterpolationProperty = Register("UseInterpolation", typeof(bool), false);
        public static readonly DependencyProperty SkipUnknownValuesProperty = Register("SkipUnknownValues", typeof(bool), true);
        public static readonly DependencyProperty TargetSeriesProperty = Register("TargetSeries", typeof(Series), null);

        private Point pointer;
        private CompositeCustomContent container;

        /// <summary>Gets or sets whether the values between items are interpolated.</summary>
        public bool UseInterpolation { get { return (bool)this.GetValue(UseInterpolationProperty); } set { this.SetValue(UseInterpolationProperty, value); } }

        /// <summary>Gets or sets whether unknown values are skipped for the nearest known ones.</summary>
        public bool SkipUnknownValues { get { return (bool)this.GetValue(SkipUnknownValuesProperty); } set { this.SetValue(SkipUnknownValuesProperty, value); } }

        /// <summary>Gets or sets the one series whose tooltip is shown; null for all.</summary>
        public Series TargetSeries { get { return (Series)this.GetValue(TargetSeriesProperty); } set { this.SetValue(TargetSeriesProperty, value); } }

        /// <summary>Gets that the layer replaces the chart's default tooltips.</summary>
        public override bool IsDefaultTooltipBehaviorDisabled
        {
            get { return true; }
        }

        private IEnumerable<Series> Targets
        {
            get
            {
                return this.TargetSeries != null ? new[] { this.TargetSeries }
                    : this.SeriesViewer.Series.Where(s => !s.IsAnnotationLayer && s.Visibility == Visibility.Visible).ToList();
            }
        }

        /// <summary>
        /// Shows the tooltips of the values at the pixel, or hides them when the mouse left (null).
        /// </summary>
        internal override void OnPointerMoved(Point pixel)
        {
            this.pointer = pixel;
            this.UpdateToolTips();
            this.RenderSeries(false);
        }

        /// <summary>
        /// Hides the tooltips and value marks until the mouse moves again.
        /// </summary>
        internal override void HideAnnotations()
        {
            this.pointer = null;
            if (this.container != null)
            {
                this.container.EnsureHidden();
            }

            this.RenderSeries(false);
        }

        private void UpdateToolTips()
        {
            SeriesViewer chart = this.SeriesViewer;
            if (chart == null)
            {
                return;
            }

            if (this.container == null)
            {
                CreateCompositeContentHandler create = chart.View.ViewManager.CreateCompositeToolTipContent;
                this.container = create != null ? create() : chart.GetToolTipContainer();
            }

            if (this.container == null)
            {
                return;
            }

            List<KeyValuePair<CustomContent, object>> contents = new List<KeyValuePair<CustomContent, object>>();
            Point world = this.pointer != null ? this.ToWorldPosition(this.pointer) : null;
            foreach (Series series in world != null ? this.Targets : Enumerable.Empty<Series>())
            {
                double value = series.GetSeriesValue(world, this.UseInterpolation, this.SkipUnknownValues);
                if (!double.IsNaN(value))
                {
                    contents.Add(new KeyValuePair<CustomContent, object>(series.ToolTipContent, series.GetToolTipContext(series.GetItem(world), value)));
                }
            }

            Point offsets = chart.GetContainerOffsets();
            Point at = this.pointer ?? new Point(0, 0);
            TooltipPresenter.Show(this.container, contents, offsets.X + at.X + 12, offsets.Y + at.Y + 12);
        }

        /// <summary>
        /// Marks the value of each target series at the mouse.
        /// </summary>
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            if (this.pointer == null)
            {
                return;
            }

            Point world = this.ToWorldPosition(this.pointer);
            Rect viewport = this.GetEffectiveViewport();
            foreach (Series series in this.Targets)
            {
                Point position = series.GetSeriesValuePosition(world, this.UseInterpolation, this.SkipUnknownValues);
                if (!double.IsNaN(position.X) && !double.IsNaN(position.Y) && viewport.Contains(position))
                {
                    EllipseGeometry dot = new EllipseGeometry { Center = position, RadiusX = 4, RadiusY = 4 };
                    this.DrawShape(context, new Path { Data = dot, Fill = series.ActualBrush, Stroke = series.ActualOutline, StrokeThickness = 1 }, "valueMarker");
                }
            }
        }
    }
}

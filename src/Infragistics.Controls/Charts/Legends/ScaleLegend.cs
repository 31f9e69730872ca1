using System;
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
    /// A legend of a bubble series' scale: a wedge growing from the size scale's smallest to its largest size,
    /// filled along the brush scale (or in the series' brush), with the smallest and largest values below its ends.
    /// The values are those of the fill member when a brush scale is in use, else of the radius member.
    /// </summary>
    internal class ScaleLegend : LegendBase
    {
        private RenderingContext scaleContext;
        private Brush minBrush;
        private Brush maxBrush;

        /// <summary>
        /// Creates an empty legend.
        /// </summary>
        public ScaleLegend()
            : base(false)
        {
            this.LegendScaleElement = new Polygon();
            this.MinText = new TextBlock();
            this.MaxText = new TextBlock();
        }

        /// <summary>Gets the wedge drawn for the scale.</summary>
        public Polygon LegendScaleElement { get; private set; }

        /// <summary>Gets the text of the smallest value.</summary>
        public TextBlock MinText { get; private set; }

        /// <summary>Gets the text of the largest value.</summary>
        public TextBlock MaxText { get; private set; }

        /// <summary>Gets the series whose scale is shown: the first bubble series of the legend.</summary>
        internal BubbleSeries BubbleSeries
        {
            get { return this.Owners.OfType<BubbleSeries>().FirstOrDefault(); }
        }

        /// <summary>
        /// Draws the scale of the bubble series again.
        /// </summary>
        internal override void OnSeriesChanged()
        {
            if (!this.View.IsReady)
            {
                return;
            }

            Size size = this.View.ViewManager.GetScaleContainerSize();
            RenderingContext context = this.scaleContext ?? (this.scaleContext = this.View.ViewManager.GetScaleContext(this.View.Container));
            context.Clear();
            BubbleSeries series = this.BubbleSeries;
            this.MinText.Text = this.MaxText.Text = null;
            this.LegendScaleElement.Points.Clear();
            if (series == null)
            {
                return;
            }

            BrushScale brushScale = series.FillScale != null && series.FillScale.IsReady && !string.IsNullOrEmpty(series.FillMemberPath) ? series.FillScale : null;
            AxisRange range = Series.RangeOf(series.Data.GetValues(brushScale != null ? series.FillMemberPath : series.RadiusMemberPath));
            this.MinText.Text = range != null ? range.Minimum.ToString(CultureInfo.CurrentCulture) : string.Empty;
            this.MaxText.Text = range != null ? range.Maximum.ToString(CultureInfo.CurrentCulture) : string.Empty;
            GradientData gradient = new GradientData();
            int count = brushScale != null ? brushScale.Brushes.Count : 1;
            for (int i = 0; i < count; i++)
            {
                Brush brush = brushScale != null ? brushScale.Brushes[i] : series.ActualBrush;
                bool blend = brushScale != null && brushScale.Interpolates;
                gradient.GradientStops.Add(new GradientStopData() { Brush = brush, Offset = blend ? (count > 1 ? (double)i / (count - 1) : 0) : (double)i / count });
                if (!blend)
                {
                    gradient.GradientStops.Add(new GradientStopData() { Brush = brush, Offset = (double)(i + 1) / count });
                }
            }

            this.minBrush = gradient.GradientStops[0].Brush;
            this.maxBrush = gradient.GradientStops[gradient.GradientStops.Count - 1].Brush;
            double textHeight = FontUtil.GetCurrentFontHeight(null);
            double width = size.Width, height = Math.Max(1, size.Height - textHeight);
            SizeScale sizeScale = series.ActualRadiusScale;
            double smallest = sizeScale.ActualMaximumValue > 0 ? Math.Max(0, Math.Min(1, sizeScale.ActualMinimumValue / sizeScale.ActualMaximumValue)) : 1;
            Polygon wedge = this.LegendScaleElement;
            wedge.Points.Add(new Point(0, height));
            wedge.Points.Add(new Point(0, height * (1 - smallest)));
            wedge.Points.Add(new Point(width, 0));
            wedge.Points.Add(new Point(width, height));
            wedge.Stroke = series.ActualOutline;
            this.View.ViewManager.RenderGradientShape(context, wedge, gradient, new Rect(0, 0, width, height));
            this.MinText.CanvasLeft = 0;
            this.MaxText.CanvasLeft = Math.Max(0, width - context.MeasureTextWidth(this.MaxText.Text));
            this.MinText.CanvasTop = this.MaxText.CanvasTop = height;
            context.RenderTextBlock(this.MinText);
            context.RenderTextBlock(this.MaxText);
        }

        /// <summary>
        /// Exports the smallest and largest values as items: their texts, the brushes at the scale's ends and the texts' places.
        /// </summary>
        public override LegendVisualData ExportVisualData()
        {
            Size size = this.View.ViewManager.GetScaleContainerSize();
            LegendVisualData data = new LegendVisualData() { Width = size.Width, Height = size.Height };
            if (this.MinText.Text == null || this.scaleContext == null)
            {
                return data;
            }

            double height = FontUtil.GetCurrentFontHeight(null);
            foreach (TextBlock text in new[] { this.MinText, this.MaxText })
            {
                data.Items.Add(new LegendItemVisualData()
                {
                    Text = text.Text,
                    Appearance = PrimitiveAppearanceData.FromShape(new Path() { Fill = text == this.MinText ? this.minBrush : this.maxBrush, Stroke = this.LegendScaleElement.Stroke }),
                    Bounds = new Rect(text.CanvasLeft, text.CanvasTop, this.scaleContext.MeasureTextWidth(text.Text), height)
                });
            }

            return data;
        }
    }
}

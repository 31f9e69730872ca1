using System;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A scatter series drawn as a bubble at each item's (x, y): its size from RadiusMemberPath
    /// through RadiusScale, its fill from FillMemberPath through FillScale, its text from LabelMemberPath.
    /// </summary>
    internal class BubbleSeries : ScatterBase
    {
        public static readonly DependencyProperty RadiusMemberPathProperty = Register("RadiusMemberPath", typeof(string), null);
        public static readonly DependencyProperty LabelMemberPathProperty = Register("LabelMemberPath", typeof(string), null);
        public static readonly DependencyProperty FillMemberPathProperty = Register("FillMemberPath", typeof(string), null);
        public static readonly DependencyProperty RadiusScaleProperty = Register("RadiusScale", typeof(SizeScale), null);
        public static readonly DependencyProperty FillScaleProperty = Register("FillScale", typeof(BrushScale), null);

        private readonly SizeScale defaultRadiusScale = new SizeScale();
        private double[] sizes = new double[0];


        /// <summary>Gets the shape of the bubbles: circles unless MarkerType names another shape.</summary>
        public override MarkerType ActualMarkerType
        {
            get { return base.ActualMarkerType == MarkerType.None ? MarkerType.Circle : base.ActualMarkerType; }
        }

        /// <summary>Gets or sets the member path of the values the bubbles are sized by.</summary>
        public string RadiusMemberPath { get { return (string)this.GetValue(RadiusMemberPathProperty); } set { this.SetValue(RadiusMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the texts shown in the bubbles.</summary>
        public string LabelMemberPath { get { return (string)this.GetValue(LabelMemberPathProperty); } set { this.SetValue(LabelMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the values the bubbles are filled by.</summary>
        public string FillMemberPath { get { return (string)this.GetValue(FillMemberPathProperty); } set { this.SetValue(FillMemberPathProperty, value); } }

        /// <summary>Gets or sets the scale from radius values to bubble sizes; null for 10 to 50 pixels.</summary>
        public SizeScale RadiusScale { get { return (SizeScale)this.GetValue(RadiusScaleProperty); } set { this.SetValue(RadiusScaleProperty, value); } }

        /// <summary>Gets or sets the scale from fill values to brushes; null fills with the marker brush.</summary>
        public BrushScale FillScale { get { return (BrushScale)this.GetValue(FillScaleProperty); } set { this.SetValue(FillScaleProperty, value); } }

        /// <summary>
        /// Gets the sizes (diameters in pixels) of the bubbles; NaN where the radius value is unknown.
        /// </summary>
        internal double[] GetSizes()
        {
            return this.ActualRadiusScale.GetSizes(this.Data.GetValues(this.RadiusMemberPath));
        }

        /// <summary>Gets the radius scale in use: RadiusScale, else one from 10 to 50 pixels.</summary>
        internal SizeScale ActualRadiusScale
        {
            get { return this.RadiusScale ?? this.defaultRadiusScale; }
        }

        /// <summary>
        /// Draws the bubbles, filled by the fill scale at their fill values' places between the
        /// smallest and largest, and their labels.
        /// </summary>
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            this.sizes = this.GetSizes();
            double[] fills = this.Data.GetValues(this.FillMemberPath);
            AxisRange range = RangeOf(fills);
            BrushScale scale = this.FillScale;
            Func<int, Brush> fill = i => scale == null || range == null || double.IsNaN(fills[i]) ? null
                : scale.GetBrushAt(range.Maximum > range.Minimum ? (fills[i] - range.Minimum) / (range.Maximum - range.Minimum) : 0);
            List<int> drawn = DrawMarkers(this, context, pixels, this.MaximumMarkers, this.sizes, fill);
            if (string.IsNullOrEmpty(this.LabelMemberPath))
            {
                return;
            }

            FontInfo font = new FontInfo { FontFamily = "Verdana", FontSize = 12 };
            context.SetFontInfo(font);
            double height = FontUtil.GetCurrentFontHeight(font);
            foreach (int i in drawn)
            {
                string text = Convert.ToString(this.Data.GetMember(this.Data[i], this.LabelMemberPath), CultureInfo.CurrentCulture);
                double width = context.MeasureTextWidth(text);
                context.RenderTextBlock(new TextBlock { Text = text, Fill = new Brush { Fill = "#000000" }, CanvasLeft = pixels[i].X - width / 2, CanvasTop = pixels[i].Y - height / 2 });
            }
        }

        /// <summary>
        /// Gets the size of an item's bubble.
        /// </summary>
        internal override double MarkerSize(int index)
        {
            double[] sizes = this.GetSizes();
            return index < sizes.Length ? sizes[index] : double.NaN;
        }

        /// <summary>
        /// Hits within the bubble.
        /// </summary>
        internal override double HitRadius(int index)
        {
            return index < this.sizes.Length && this.sizes[index] > 0 ? this.sizes[index] / 2 : 0;
        }

        /// <summary>
        /// Draws again when a scale is set or one of its properties changes.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            if (propertyName == "RadiusScale" || propertyName == "FillScale")
            {
                if (oldValue != null)
                {
                    ((ChartObject)oldValue).PropertyUpdated -= this.OnScaleUpdated;
                }

                if (newValue != null)
                {
                    ((ChartObject)newValue).PropertyUpdated += this.OnScaleUpdated;
                }
            }

            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        private void OnScaleUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            this.RenderSeries(false);
        }
    }
}

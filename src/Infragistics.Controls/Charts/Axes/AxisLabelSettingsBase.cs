using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The appearance shared by an axis' labels and its title: font, colour, angle, alignment, margins.
    /// </summary>
    internal abstract class AxisLabelSettingsBase : ChartObject
    {
        public static readonly DependencyProperty TextStyleProperty = Register("TextStyle", typeof(string), null);
        public static readonly DependencyProperty TextColorProperty = Register("TextColor", typeof(Brush), null);
        public static readonly DependencyProperty AngleProperty = Register("Angle", typeof(double), 0.0);
        public static readonly DependencyProperty HorizontalAlignmentProperty = Register("HorizontalAlignment", typeof(HorizontalAlignment), HorizontalAlignment.Left);
        public static readonly DependencyProperty VerticalAlignmentProperty = Register("VerticalAlignment", typeof(VerticalAlignment), VerticalAlignment.Center);
        public static readonly DependencyProperty LeftMarginProperty = Register("LeftMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty TopMarginProperty = Register("TopMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty RightMarginProperty = Register("RightMargin", typeof(double), double.NaN);
        public static readonly DependencyProperty BottomMarginProperty = Register("BottomMargin", typeof(double), double.NaN);

        /// <summary>
        /// Registers a property of the settings.
        /// </summary>
        protected static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(AxisLabelSettingsBase), new PropertyMetadata(defaultValue));
        }

        /// <summary>Gets or sets the font, as a CSS font string; null for 12px Verdana.</summary>
        public string TextStyle { get { return (string)this.GetValue(TextStyleProperty); } set { this.SetValue(TextStyleProperty, value); } }

        /// <summary>Gets or sets the brush of the text.</summary>
        public Brush TextColor { get { return (Brush)this.GetValue(TextColorProperty); } set { this.SetValue(TextColorProperty, value); } }

        /// <summary>Gets or sets the rotation of the text, in degrees.</summary>
        public double Angle { get { return (double)this.GetValue(AngleProperty); } set { this.SetValue(AngleProperty, value); } }

        /// <summary>Gets or sets the horizontal alignment of the text.</summary>
        public HorizontalAlignment HorizontalAlignment { get { return (HorizontalAlignment)this.GetValue(HorizontalAlignmentProperty); } set { this.SetValue(HorizontalAlignmentProperty, value); } }

        /// <summary>Gets or sets the vertical alignment of the text.</summary>
        public VerticalAlignment VerticalAlignment { get { return (VerticalAlignment)this.GetValue(VerticalAlignmentProperty); } set { this.SetValue(VerticalAlignmentProperty, value); } }

        /// <summary>Gets or sets the left margin; NaN for none.</summary>
        public double LeftMargin { get { return (double)this.GetValue(LeftMarginProperty); } set { this.SetValue(LeftMarginProperty, value); } }

        /// <summary>Gets or sets the top margin; NaN for none.</summary>
        public double TopMargin { get { return (double)this.GetValue(TopMarginProperty); } set { this.SetValue(TopMarginProperty, value); } }

        /// <summary>Gets or sets the right margin; NaN for none.</summary>
        public double RightMargin { get { return (double)this.GetValue(RightMarginProperty); } set { this.SetValue(RightMarginProperty, value); } }

        /// <summary>Gets or sets the bottom margin; NaN for none.</summary>
        public double BottomMargin { get { return (double)this.GetValue(BottomMarginProperty); } set { this.SetValue(BottomMarginProperty, value); } }

        /// <summary>
        /// Gets the font of the text.
        /// </summary>
        public FontInfo GetFontInfo()
        {
            return this.TextStyle != null ? FontInfo.Parse(this.TextStyle) : new FontInfo { FontFamily = "Verdana", FontSize = 12 };
        }

        /// <summary>
        /// Gets a margin, NaN counted as none.
        /// </summary>
        internal static double ActualMargin(double margin)
        {
            return double.IsNaN(margin) ? 0 : margin;
        }
    }
}

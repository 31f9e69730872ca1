using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the stacked series whose categories run along a vertical axis.
    /// </summary>
    internal abstract class VerticalStackedSeriesBase : StackedSeriesBase
    {
        public static readonly DependencyProperty XAxisProperty = Register("XAxis", typeof(NumericXAxis), null);
        public static readonly DependencyProperty YAxisProperty = Register("YAxis", typeof(CategoryYAxis), null);

        /// <summary>Gets or sets the value axis.</summary>
        public NumericXAxis XAxis { get { return (NumericXAxis)this.GetValue(XAxisProperty); } set { this.SetValue(XAxisProperty, value); } }

        /// <summary>Gets or sets the category axis.</summary>
        public CategoryYAxis YAxis { get { return (CategoryYAxis)this.GetValue(YAxisProperty); } set { this.SetValue(YAxisProperty, value); } }

        /// <inheritdoc />
        public override bool IsVertical
        {
            get { return true; }
        }

        internal override CategoryAxisBase CategoryAxis
        {
            get { return this.YAxis; }
        }

        internal override NumericAxisBase ValueAxis
        {
            get { return this.XAxis; }
        }
    }
}

using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the stacked series whose categories run along a horizontal axis.
    /// </summary>
    internal abstract class HorizontalStackedSeriesBase : StackedSeriesBase
    {
        public static readonly DependencyProperty XAxisProperty = Register("XAxis", typeof(CategoryAxisBase), null);
        public static readonly DependencyProperty YAxisProperty = Register("YAxis", typeof(NumericYAxis), null);

        /// <summary>Gets or sets the category axis.</summary>
        public CategoryAxisBase XAxis { get { return (CategoryAxisBase)this.GetValue(XAxisProperty); } set { this.SetValue(XAxisProperty, value); } }

        /// <summary>Gets or sets the value axis.</summary>
        public NumericYAxis YAxis { get { return (NumericYAxis)this.GetValue(YAxisProperty); } set { this.SetValue(YAxisProperty, value); } }

        internal override CategoryAxisBase CategoryAxis
        {
            get { return this.XAxis; }
        }

        internal override NumericAxisBase ValueAxis
        {
            get { return this.YAxis; }
        }
    }
}

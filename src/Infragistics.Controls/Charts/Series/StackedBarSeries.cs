using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A stacked series drawn as bars split into one bar part per fragment.
    /// </summary>
    internal class StackedBarSeries : VerticalStackedSeriesBase
    {
        public static readonly DependencyProperty RadiusXProperty = Register("RadiusX", typeof(double), 2.0);
        public static readonly DependencyProperty RadiusYProperty = Register("RadiusY", typeof(double), 2.0);

        /// <summary>Gets or sets the horizontal corner radius of the bar parts.</summary>
        public double RadiusX { get { return (double)this.GetValue(RadiusXProperty); } set { this.SetValue(RadiusXProperty, value); } }

        /// <summary>Gets or sets the vertical corner radius of the bar parts.</summary>
        public double RadiusY { get { return (double)this.GetValue(RadiusYProperty); } set { this.SetValue(RadiusYProperty, value); } }

        internal override CategoryMode PreferredCategoryMode
        {
            get { return CategoryMode.Mode1; }
        }

        /// <inheritdoc />
        internal override void RenderFragment(RenderingContext context, StackedFragmentSeries fragment, double[] lows, double[] highs, string tag)
        {
            this.RenderColumns(context, fragment, lows, highs, tag, this.RadiusX, this.RadiusY);
        }

        /// <summary>
        /// Hits inside the fragment's bar part.
        /// </summary>
        internal override bool FragmentCovers(int index, double low, double high, double thickness, Point pixel)
        {
            return this.ColumnRect(index, low, high).Contains(pixel);
        }
    }
}

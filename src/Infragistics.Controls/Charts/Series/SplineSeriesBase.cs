using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the category series drawn as splines through their values.
    /// </summary>
    internal abstract class SplineSeriesBase : HorizontalAnchoredCategorySeries
    {
        public static readonly DependencyProperty SplineTypeProperty = Register("SplineType", typeof(SplineType), SplineType.Natural);

        /// <summary>Gets or sets how the spline behaves at its ends.</summary>
        public SplineType SplineType { get { return (SplineType)this.GetValue(SplineTypeProperty); } set { this.SetValue(SplineTypeProperty, value); } }
    }
}

using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the category series drawn as smooth curves through their values.
    /// </summary>
    internal abstract class SplineSeriesBase : HorizontalAnchoredCategorySeries
    {
        public static readonly DependencyProperty SplineTypeProperty = Register("SplineType", typeof(SplineType), SplineType.Natural);

        /// <summary>Gets or sets how the curves meet their end points.</summary>
        public SplineType SplineType { get { return (SplineType)this.GetValue(SplineTypeProperty); } set { this.SetValue(SplineTypeProperty, value); } }

        /// <summary>
        /// Makes the spline through a run of item points: one curve segment between neighbours.
        /// </summary>
        internal override PathFigure LineFigure(List<Point> run)
        {
            return SplineHelper.MonotonicFigure(run, this.SplineType == SplineType.Clamped);
        }
    }
}

using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the polar series: items placed by their angle value (AngleMemberPath) on a numeric
    /// angle axis and their radius value (RadiusMemberPath) on a numeric radius axis.
    /// </summary>
    internal abstract class PolarBase : ValuePairSeries
    {
        public static readonly DependencyProperty AngleAxisProperty = Register("AngleAxis", typeof(NumericAngleAxis), null);
        public static readonly DependencyProperty RadiusAxisProperty = Register("RadiusAxis", typeof(NumericRadiusAxis), null);
        public static readonly DependencyProperty AngleMemberPathProperty = Register("AngleMemberPath", typeof(string), null);
        public static readonly DependencyProperty RadiusMemberPathProperty = Register("RadiusMemberPath", typeof(string), null);
        public static readonly DependencyProperty UseCartesianInterpolationProperty = Register("UseCartesianInterpolation", typeof(bool), true);
        public static readonly DependencyProperty ClipSeriesToBoundsProperty = Register("ClipSeriesToBounds", typeof(bool), false);

        /// <summary>
        /// Creates the series; its trend line is drawn before its shapes.
        /// </summary>
        protected PolarBase()
        {
            this.TrendLineZIndex = 1;
        }

        /// <summary>Gets or sets the axis of the angle values.</summary>
        public NumericAngleAxis AngleAxis { get { return (NumericAngleAxis)this.GetValue(AngleAxisProperty); } set { this.SetValue(AngleAxisProperty, value); } }

        /// <summary>Gets or sets the axis of the radius values.</summary>
        public NumericRadiusAxis RadiusAxis { get { return (NumericRadiusAxis)this.GetValue(RadiusAxisProperty); } set { this.SetValue(RadiusAxisProperty, value); } }

        /// <summary>Gets or sets the member path of the angle values.</summary>
        public string AngleMemberPath { get { return (string)this.GetValue(AngleMemberPathProperty); } set { this.SetValue(AngleMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the radius values.</summary>
        public string RadiusMemberPath { get { return (string)this.GetValue(RadiusMemberPathProperty); } set { this.SetValue(RadiusMemberPathProperty, value); } }

        /// <summary>Gets or sets whether points are joined straight (true) or along the angle and radius between them.</summary>
        public bool UseCartesianInterpolation { get { return (bool)this.GetValue(UseCartesianInterpolationProperty); } set { this.SetValue(UseCartesianInterpolationProperty, value); } }

        /// <summary>Gets or sets whether lines and areas stop at the edges of the plot area.</summary>
        public bool ClipSeriesToBounds { get { return (bool)this.GetValue(ClipSeriesToBoundsProperty); } set { this.SetValue(ClipSeriesToBoundsProperty, value); } }

        /// <inheritdoc />
        internal override bool ClipsToPlotArea
        {
            get { return this.ClipSeriesToBounds; }
        }

        /// <inheritdoc />
        public override bool IsPolar { get { return true; } }

        /// <inheritdoc />
        internal override double[] FirstValues
        {
            get { return this.Data.GetValues(this.AngleMemberPath); }
        }

        /// <inheritdoc />
        internal override double[] SecondValues
        {
            get { return this.Data.GetValues(this.RadiusMemberPath); }
        }

        /// <inheritdoc />
        internal override Point ToPixel(double first, double second)
        {
            return PolarFrame.ToPixel(this.RadiusAxis.GetScalerParams(), this.AngleAxis.GetScaledAngle(first), this.RadiusAxis.GetScaledValue(second));
        }

        /// <inheritdoc />
        internal override IEnumerable<Axis> GetAxes()
        {
            return new Axis[] { this.AngleAxis, this.RadiusAxis };
        }

        /// <inheritdoc />
        internal override bool IsReadyToRender()
        {
            return base.IsReadyToRender() && this.AngleAxis != null && this.RadiusAxis != null;
        }

        /// <inheritdoc />
        internal override AxisRange GetRange(Axis axis)
        {
            return axis == this.AngleAxis ? RangeOf(this.FirstValues) : axis == this.RadiusAxis ? RangeOf(this.SecondValues) : null;
        }
    }
}

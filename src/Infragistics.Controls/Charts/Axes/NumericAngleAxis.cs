using System.Collections.Generic;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A numeric axis around the polar circle: its range takes one turn, clockwise from
    /// StartAngleOffset degrees; gridlines are rays, labels stand outside the circle.
    /// </summary>
    internal class NumericAngleAxis : NumericAxisBase
    {
        public static readonly DependencyProperty StartAngleOffsetProperty = Register("StartAngleOffset", typeof(double), 0.0);

        /// <summary>Gets or sets the angle in degrees, clockwise from 3 o'clock, where the range starts.</summary>
        public double StartAngleOffset { get { return (double)this.GetValue(StartAngleOffsetProperty); } set { this.SetValue(StartAngleOffsetProperty, value); } }

        /// <inheritdoc />
        public override bool IsAngular { get { return true; } }

        /// <summary>
        /// Gets the angle in radians of a value.
        /// </summary>
        public double GetScaledAngle(double unscaledValue)
        {
            double unit = this.ValueToUnit(unscaledValue);
            return PolarFrame.UnitToAngle(this.IsInverted ? 1 - unit : unit, this.StartAngleOffset);
        }

        /// <summary>
        /// Gets the value at an angle in radians.
        /// </summary>
        public double GetUnscaledAngle(double scaledValue)
        {
            double unit = PolarFrame.AngleToUnit(scaledValue, this.StartAngleOffset);
            return this.UnitToValue(this.IsInverted ? 1 - unit : unit);
        }

        /// <summary>
        /// Gets the angle in radians of a value.
        /// </summary>
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.GetScaledAngle(unscaledValue);
        }

        /// <summary>
        /// Gets the value at an angle in radians.
        /// </summary>
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.GetUnscaledAngle(scaledValue);
        }

        /// <summary>
        /// Gets the gridline values, less the last when it falls on the first a turn later.
        /// </summary>
        internal override void GetGridValues(ScalerParams p, IList<double> major, IList<double> minor)
        {
            base.GetGridValues(p, major, minor);
            PolarFrame.DropFullTurn(major, this.GetScaledAngle);
            PolarFrame.DropFullTurn(minor, this.GetScaledAngle);
        }

        /// <inheritdoc />
        internal override void RenderAxisInto(RenderingContext gridContext, RenderingContext axisContext)
        {
            PolarFrame.RenderAngleAxis(this, gridContext, axisContext, this.GetScaledAngle);
        }
    }
}

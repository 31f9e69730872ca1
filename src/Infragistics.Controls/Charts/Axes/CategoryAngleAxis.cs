using System;
using System.Collections.Generic;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category axis around the polar circle: the items share one turn equally, clockwise from
    /// StartAngleOffset degrees (at their slots' centres when a column-like series is on the axis).
    /// </summary>
    internal class CategoryAngleAxis : CategoryAxisBase
    {
        public static readonly DependencyProperty StartAngleOffsetProperty = Register("StartAngleOffset", typeof(double), 0.0);

        /// <summary>Gets or sets the angle in degrees, clockwise from 3 o'clock, where the first item's slot starts.</summary>
        public double StartAngleOffset { get { return (double)this.GetValue(StartAngleOffsetProperty); } set { this.SetValue(StartAngleOffsetProperty, value); } }

        /// <inheritdoc />
        public override bool IsAngular { get { return true; } }

        private double SlotOffset
        {
            get { return this.CategoryMode == CategoryMode.Mode0 ? 0 : 0.5; }
        }

        /// <summary>
        /// Gets the angle in radians of an item index (fractions lie between items).
        /// </summary>
        public double GetScaledAngle(double unscaledAngle)
        {
            double unit = (unscaledAngle + this.SlotOffset) / Math.Max(1, this.ItemsCount);
            return PolarFrame.UnitToAngle(this.IsInverted ? 1 - unit : unit, this.StartAngleOffset);
        }

        /// <summary>
        /// Gets the (fractional) item index at an angle in radians.
        /// </summary>
        public double GetUnscaledAngle(double scaledAngle)
        {
            double unit = PolarFrame.AngleToUnit(scaledAngle, this.StartAngleOffset);
            return (this.IsInverted ? 1 - unit : unit) * Math.Max(1, this.ItemsCount) - this.SlotOffset;
        }

        /// <summary>
        /// Gets the angle in radians of an item index.
        /// </summary>
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.GetScaledAngle(unscaledValue);
        }

        /// <summary>
        /// Gets the item index at an angle in radians.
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

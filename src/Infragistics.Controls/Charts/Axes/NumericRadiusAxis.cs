using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A numeric axis from the centre of the polar circle outwards: its range runs from the inner to
    /// the outer radius extent; gridlines are circles, labels stand along its line.
    /// </summary>
    internal class NumericRadiusAxis : NumericAxisBase
    {
        public static readonly DependencyProperty RadiusExtentScaleProperty = Register("RadiusExtentScale", typeof(double), 0.75);
        public static readonly DependencyProperty InnerRadiusExtentScaleProperty = Register("InnerRadiusExtentScale", typeof(double), 0.0);

        /// <summary>Gets or sets the outer radius as a part (0 to 1) of the room the circle may take.</summary>
        public double RadiusExtentScale { get { return (double)this.GetValue(RadiusExtentScaleProperty); } set { this.SetValue(RadiusExtentScaleProperty, value); } }

        /// <summary>Gets or sets the inner radius as a part (0 to 1) of the room the circle may take.</summary>
        public double InnerRadiusExtentScale { get { return (double)this.GetValue(InnerRadiusExtentScaleProperty); } set { this.SetValue(InnerRadiusExtentScaleProperty, value); } }

        /// <inheritdoc />
        public override bool IsRadial { get { return true; } }

        /// <summary>Gets the radius the range starts at, as a part of the square's side.</summary>
        internal double InnerRadius
        {
            get { return Math.Max(0, Math.Min(1, this.InnerRadiusExtentScale)) * 0.5; }
        }

        /// <summary>Gets the radius the range ends at, as a part of the square's side.</summary>
        internal double OuterRadius
        {
            get { return Math.Max(0, Math.Min(1, this.RadiusExtentScale)) * 0.5; }
        }

        /// <summary>
        /// Gets the radius of a value, as a part of the square's side (0.5 reaches its edge).
        /// </summary>
        public double GetScaledValue(double unscaledValue)
        {
            double unit = this.ValueToUnit(unscaledValue);
            return this.InnerRadius + (this.IsInverted ? 1 - unit : unit) * (this.OuterRadius - this.InnerRadius);
        }

        /// <summary>
        /// Gets the value at a radius given as a part of the square's side.
        /// </summary>
        public double GetUnscaledValue(double scaledValue)
        {
            double span = this.OuterRadius - this.InnerRadius;
            double unit = span > 0 ? (scaledValue - this.InnerRadius) / span : 0;
            return this.UnitToValue(this.IsInverted ? 1 - unit : unit);
        }

        /// <summary>
        /// Gets the x pixel of a value along the line from the centre at angle 0.
        /// </summary>
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return PolarFrame.ToPixel(p, 0, this.GetScaledValue(unscaledValue)).X;
        }

        /// <summary>
        /// Gets the value at an x pixel along the line from the centre at angle 0.
        /// </summary>
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            double perUnit = PolarFrame.RadiusSize(p, 1).Width;
            return this.GetUnscaledValue((scaledValue - PolarFrame.ToPixel(p, 0, 0).X) / perUnit);
        }

        /// <summary>
        /// Draws circles at the gridline values, rings between every other pair as strips, and the
        /// line with its ticks and labels at the crossing angle.
        /// </summary>
        internal override void RenderAxisInto(RenderingContext gridContext, RenderingContext axisContext)
        {
            ScalerParams p = this.GetScalerParams();
            double angle = PolarFrame.CrossingAngle(this, p);
            Point across = new Point(-Math.Sin(angle), Math.Cos(angle));
            PolarFrame.RenderAxis(
                this,
                gridContext,
                axisContext,
                p,
                v => PolarFrame.Circle(p, this.GetScaledValue(v)),
                (a, b) => new GeometryGroup { Children = { PolarFrame.Circle(p, this.GetScaledValue(a)), PolarFrame.Circle(p, this.GetScaledValue(b)) } },
                PolarFrame.Ray(p, angle, this.InnerRadius, this.OuterRadius),
                v => new[] { PolarFrame.ToPixel(p, angle, this.GetScaledValue(v)), across });
            PolarFrame.RenderTitle(this, axisContext, PolarFrame.ToPixel(p, angle, (this.InnerRadius + this.OuterRadius) / 2), across, angle * 180 / Math.PI);
        }
    }
}

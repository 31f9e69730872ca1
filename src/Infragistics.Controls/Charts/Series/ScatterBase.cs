using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the scatter series: items placed by their x value (XMemberPath) on a numeric x axis
    /// and their y value (YMemberPath) on a numeric y axis.
    /// </summary>
    internal abstract class ScatterBase : ValuePairSeries
    {
        public static readonly DependencyProperty XAxisProperty = Register("XAxis", typeof(NumericXAxis), null);
        public static readonly DependencyProperty YAxisProperty = Register("YAxis", typeof(NumericYAxis), null);
        public static readonly DependencyProperty XMemberPathProperty = Register("XMemberPath", typeof(string), null);
        public static readonly DependencyProperty YMemberPathProperty = Register("YMemberPath", typeof(string), null);

        /// <summary>Gets or sets the axis of the x values.</summary>
        public NumericXAxis XAxis { get { return (NumericXAxis)this.GetValue(XAxisProperty); } set { this.SetValue(XAxisProperty, value); } }

        /// <summary>Gets or sets the axis of the y values.</summary>
        public NumericYAxis YAxis { get { return (NumericYAxis)this.GetValue(YAxisProperty); } set { this.SetValue(YAxisProperty, value); } }

        /// <summary>Gets or sets the member path of the x values.</summary>
        public string XMemberPath { get { return (string)this.GetValue(XMemberPathProperty); } set { this.SetValue(XMemberPathProperty, value); } }

        /// <summary>Gets or sets the member path of the y values.</summary>
        public string YMemberPath { get { return (string)this.GetValue(YMemberPathProperty); } set { this.SetValue(YMemberPathProperty, value); } }

        /// <inheritdoc />
        public override bool IsScatter { get { return true; } }

        /// <inheritdoc />
        internal override double[] FirstValues
        {
            get { return this.Data.GetValues(this.XMemberPath); }
        }

        /// <inheritdoc />
        internal override double[] SecondValues
        {
            get { return this.Data.GetValues(this.YMemberPath); }
        }

        /// <inheritdoc />
        internal override Point ToPixel(double first, double second)
        {
            return new Point(this.XAxis.GetScaledValue(first, this.XAxis.GetScalerParams()), this.YAxis.GetScaledValue(second, this.YAxis.GetScalerParams()));
        }

        /// <inheritdoc />
        internal override IEnumerable<Axis> GetAxes()
        {
            return new Axis[] { this.XAxis, this.YAxis };
        }

        /// <inheritdoc />
        internal override bool IsReadyToRender()
        {
            return base.IsReadyToRender() && this.XAxis != null && this.YAxis != null;
        }

        /// <inheritdoc />
        internal override AxisRange GetRange(Axis axis)
        {
            return axis == this.XAxis ? RangeOf(this.FirstValues) : axis == this.YAxis ? RangeOf(this.SecondValues) : null;
        }
    }
}

using System;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Scales values to sizes in pixels: the smallest value of a set gets MinimumValue, the largest
    /// MaximumValue, the others in between on a linear or logarithmic scale.
    /// </summary>
    internal class SizeScale : ChartObject
    {
        /// <summary>The smallest size when MinimumValue is not set.</summary>
        internal const double DefaultMinimum = 10;

        /// <summary>The largest size when MaximumValue is not set.</summary>
        internal const double DefaultMaximum = 50;

        public static readonly DependencyProperty MinimumValueProperty = Register("MinimumValue", typeof(double), double.NaN);
        public static readonly DependencyProperty MaximumValueProperty = Register("MaximumValue", typeof(double), double.NaN);
        public static readonly DependencyProperty IsLogarithmicProperty = Register("IsLogarithmic", typeof(bool), false);
        public static readonly DependencyProperty LogarithmBaseProperty = Register("LogarithmBase", typeof(int), 10);

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(SizeScale), new PropertyMetadata(defaultValue));
        }

        /// <summary>Gets or sets the size of the smallest value; NaN for 10.</summary>
        public double MinimumValue { get { return (double)this.GetValue(MinimumValueProperty); } set { this.SetValue(MinimumValueProperty, value); } }

        /// <summary>Gets or sets the size of the largest value; NaN for 50.</summary>
        public double MaximumValue { get { return (double)this.GetValue(MaximumValueProperty); } set { this.SetValue(MaximumValueProperty, value); } }

        /// <summary>Gets or sets whether the values are placed between the sizes by their logarithms.</summary>
        public bool IsLogarithmic { get { return (bool)this.GetValue(IsLogarithmicProperty); } set { this.SetValue(IsLogarithmicProperty, value); } }

        /// <summary>Gets or sets the base of the logarithms.</summary>
        public int LogarithmBase { get { return (int)this.GetValue(LogarithmBaseProperty); } set { this.SetValue(LogarithmBaseProperty, value); } }

        /// <summary>Gets the size of the smallest value in use.</summary>
        internal double ActualMinimumValue
        {
            get { return double.IsNaN(this.MinimumValue) ? DefaultMinimum : this.MinimumValue; }
        }

        /// <summary>Gets the size of the largest value in use.</summary>
        internal double ActualMaximumValue
        {
            get { return double.IsNaN(this.MaximumValue) ? DefaultMaximum : this.MaximumValue; }
        }

        /// <summary>
        /// Gets the sizes of a set of values; NaN where a value is unknown (or not positive on a logarithmic scale).
        /// When all values are equal they get the size halfway.
        /// </summary>
        internal double[] GetSizes(double[] values)
        {
            bool log = this.IsLogarithmic && this.LogarithmBase > 1;
            double[] units = new double[values.Length];
            double min = double.PositiveInfinity, max = double.NegativeInfinity;
            for (int i = 0; i < values.Length; i++)
            {
                units[i] = log ? (values[i] > 0 ? Math.Log(values[i], this.LogarithmBase) : double.NaN) : values[i];
                if (!double.IsNaN(units[i]) && !double.IsInfinity(units[i]))
                {
                    min = Math.Min(min, units[i]);
                    max = Math.Max(max, units[i]);
                }
            }

            double small = this.ActualMinimumValue, large = this.ActualMaximumValue;
            double[] sizes = new double[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                double unit = max > min ? (units[i] - min) / (max - min) : 0.5;
                sizes[i] = double.IsNaN(units[i]) || double.IsInfinity(units[i]) ? double.NaN : small + unit * (large - small);
            }

            return sizes;
        }
    }
}

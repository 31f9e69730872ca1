using System;
using System.Collections.Generic;
using System.Globalization;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the numeric axes: takes its range from the values of its series (or its set minimum
    /// and maximum), rounded out to a nice interval, on a linear or logarithmic scale.
    /// </summary>
    internal abstract class NumericAxisBase : Axis
    {
        public static readonly DependencyProperty MinimumValueProperty = Register("MinimumValue", typeof(double), double.NaN);
        public static readonly DependencyProperty MaximumValueProperty = Register("MaximumValue", typeof(double), double.NaN);
        public static readonly DependencyProperty IntervalProperty = Register("Interval", typeof(double), double.NaN);
        public static readonly DependencyProperty MinorIntervalProperty = Register("MinorInterval", typeof(double), double.NaN);
        public static readonly DependencyProperty ReferenceValueProperty = Register("ReferenceValue", typeof(double), 0.0);
        public static readonly DependencyProperty IsLogarithmicProperty = Register("IsLogarithmic", typeof(bool), false);
        public static readonly DependencyProperty LogarithmBaseProperty = Register("LogarithmBase", typeof(int), 10);

        private double actualMinimum = 0;
        private double actualMaximum = 1;
        private double actualInterval = 0.1;
        private bool actualIsLogarithmic;

        /// <summary>Gets or sets the minimum; NaN to take it from the data.</summary>
        public double MinimumValue { get { return (double)this.GetValue(MinimumValueProperty); } set { this.SetValue(MinimumValueProperty, value); } }

        /// <summary>Gets or sets the maximum; NaN to take it from the data.</summary>
        public double MaximumValue { get { return (double)this.GetValue(MaximumValueProperty); } set { this.SetValue(MaximumValueProperty, value); } }

        /// <summary>Gets or sets the interval of the major gridlines and labels; NaN to choose one.</summary>
        public double Interval { get { return (double)this.GetValue(IntervalProperty); } set { this.SetValue(IntervalProperty, value); } }

        /// <summary>Gets or sets the interval of the minor gridlines; NaN to choose one.</summary>
        public double MinorInterval { get { return (double)this.GetValue(MinorIntervalProperty); } set { this.SetValue(MinorIntervalProperty, value); } }

        /// <summary>Gets or sets the value from which columns and areas are drawn.</summary>
        public double ReferenceValue { get { return (double)this.GetValue(ReferenceValueProperty); } set { this.SetValue(ReferenceValueProperty, value); } }

        /// <summary>Gets or sets whether the scale is logarithmic.</summary>
        public bool IsLogarithmic { get { return (bool)this.GetValue(IsLogarithmicProperty); } set { this.SetValue(IsLogarithmicProperty, value); } }

        /// <summary>Gets or sets the base of the logarithmic scale.</summary>
        public int LogarithmBase { get { return (int)this.GetValue(LogarithmBaseProperty); } set { this.SetValue(LogarithmBaseProperty, value); } }

        /// <summary>Gets the minimum in use.</summary>
        public double ActualMinimumValue { get { return this.actualMinimum; } }

        /// <summary>Gets the maximum in use.</summary>
        public double ActualMaximumValue { get { return this.actualMaximum; } }

        /// <summary>Gets the interval in use.</summary>
        public double ActualInterval { get { return this.actualInterval; } }

        /// <summary>Gets the minor interval in use.</summary>
        public double ActualMinorInterval
        {
            get { return double.IsNaN(this.MinorInterval) || this.MinorInterval <= 0 ? this.actualInterval / 5 : this.MinorInterval; }
        }

        /// <summary>Gets whether the scale in use is logarithmic: a positive range is needed.</summary>
        public bool ActualIsLogarithmic { get { return this.actualIsLogarithmic; } }

        /// <summary>Gets the value at the start of the visible window.</summary>
        public double ActualVisibleMinimumValue
        {
            get { return this.UnitToValue(this.VisibleUnits(true)); }
        }

        /// <summary>Gets the value at the end of the visible window.</summary>
        public double ActualVisibleMaximumValue
        {
            get { return this.UnitToValue(this.VisibleUnits(false)); }
        }

        /// <summary>Gets whether a minimum is set.</summary>
        public bool HasUserMinimum { get { return !double.IsNaN(this.MinimumValue); } }

        /// <summary>Gets whether a maximum is set.</summary>
        public bool HasUserMaximum { get { return !double.IsNaN(this.MaximumValue); } }

        /// <inheritdoc />
        public override bool IsNumeric { get { return true; } }

        /// <summary>
        /// Gets or sets the length of the axis in pixels, which the automatic interval is chosen for.
        /// </summary>
        internal double PixelLength { get; set; }

        /// <summary>
        /// Maps a pixel of the chart's current plot area back to a value.
        /// </summary>
        public double UnscaleValue(double scaledValue)
        {
            return this.GetUnscaledValue(scaledValue, this.GetScalerParams());
        }

        #region Scale

        /// <summary>
        /// Maps a value to its unit position along the axis.
        /// </summary>
        internal double ValueToUnit(double value)
        {
            if (this.actualIsLogarithmic)
            {
                if (value <= 0)
                {
                    return double.NaN;
                }

                double b = this.LogarithmBase;
                double min = Math.Log(this.actualMinimum, b);
                double max = Math.Log(this.actualMaximum, b);
                return (Math.Log(value, b) - min) / (max - min);
            }

            return (value - this.actualMinimum) / (this.actualMaximum - this.actualMinimum);
        }

        /// <summary>
        /// Maps a unit position along the axis to its value.
        /// </summary>
        internal double UnitToValue(double unit)
        {
            if (this.actualIsLogarithmic)
            {
                double b = this.LogarithmBase;
                double min = Math.Log(this.actualMinimum, b);
                double max = Math.Log(this.actualMaximum, b);
                return Math.Pow(b, min + unit * (max - min));
            }

            return this.actualMinimum + unit * (this.actualMaximum - this.actualMinimum);
        }

        /// <inheritdoc />
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.UnitToPixel(this.ValueToUnit(unscaledValue), p);
        }

        /// <inheritdoc />
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.UnitToValue(this.PixelToUnit(scaledValue, p));
        }

        private double VisibleUnits(bool start)
        {
            if (this.IsAngular || this.IsRadial)
            {
                return start ? 0 : 1;
            }

            Rect window = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect : new Rect(0, 0, 1, 1);
            double a = this.IsVertical ? 1 - window.Bottom : window.Left;
            double b = this.IsVertical ? 1 - window.Top : window.Right;
            if (this.IsInverted)
            {
                double t = 1 - a;
                a = 1 - b;
                b = t;
            }

            return start ? a : b;
        }

        #endregion Scale

        #region Range

        /// <inheritdoc />
        public override bool UpdateRange(bool immediate)
        {
            double dataMin = double.PositiveInfinity;
            double dataMax = double.NegativeInfinity;
            foreach (Series series in this.DirectSeries)
            {
                AxisRange range = series.GetRange(this);
                if (range != null)
                {
                    if (!double.IsNaN(range.Minimum))
                    {
                        dataMin = Math.Min(dataMin, range.Minimum);
                    }

                    if (!double.IsNaN(range.Maximum))
                    {
                        dataMax = Math.Max(dataMax, range.Maximum);
                    }
                }
            }

            double oldMin = this.actualMinimum;
            double oldMax = this.actualMaximum;
            this.ComputeRange(dataMin, dataMax);
            bool changed = oldMin != this.actualMinimum || oldMax != this.actualMaximum;
            if (changed)
            {
                this.RaiseRangeChanged(oldMin, this.actualMinimum, oldMax, this.actualMaximum);
            }

            return changed;
        }

        /// <summary>
        /// Computes the actual range and interval from the data's extremes and the set values.
        /// </summary>
        internal void ComputeRange(double dataMin, double dataMax)
        {
            double min = this.HasUserMinimum ? this.MinimumValue : dataMin;
            double max = this.HasUserMaximum ? this.MaximumValue : dataMax;
            bool hasData = !double.IsInfinity(min) && !double.IsInfinity(max);
            this.actualIsLogarithmic = this.IsLogarithmic && this.LogarithmBase > 1 && (!hasData || min > 0)
                && (!this.HasUserMinimum || this.MinimumValue > 0) && (!this.HasUserMaximum || this.MaximumValue > 0);
            if (!hasData)
            {
                min = this.HasUserMinimum ? this.MinimumValue : (this.actualIsLogarithmic ? 1 : 0);
                max = this.HasUserMaximum ? this.MaximumValue : 10;
            }

            if (max < min)
            {
                double t = min;
                min = max;
                max = t;
            }

            if (max == min)
            {
                double spread = min == 0 ? 1 : Math.Abs(min) * 0.1;
                if (!this.HasUserMinimum)
                {
                    min = this.actualIsLogarithmic ? min / this.LogarithmBase : min - spread;
                }

                if (!this.HasUserMaximum || max == min)
                {
                    max = this.actualIsLogarithmic ? max * this.LogarithmBase : max + spread;
                }
            }

            if (this.actualIsLogarithmic)
            {
                double b = this.LogarithmBase;
                if (!this.HasUserMinimum)
                {
                    min = Math.Pow(b, Math.Floor(Math.Log(min, b) + 1e-9));
                }

                if (!this.HasUserMaximum)
                {
                    max = Math.Pow(b, Math.Ceiling(Math.Log(max, b) - 1e-9));
                }

                this.actualMinimum = min;
                this.actualMaximum = max;
                this.actualInterval = double.IsNaN(this.Interval) || this.Interval <= 0 ? 1 : this.Interval;
                return;
            }

            double interval = this.Interval;
            if (double.IsNaN(interval) || interval <= 0)
            {
                double length = this.PixelLength > 0 ? this.PixelLength : 400;
                int count = Math.Max(2, (int)Math.Round(length / (this.IsVertical ? 50.0 : 80.0)));
                interval = NiceInterval((max - min) / count);
            }

            if (!this.HasUserMinimum)
            {
                min = Math.Floor(min / interval + 1e-9) * interval;
            }

            if (!this.HasUserMaximum)
            {
                max = Math.Ceiling(max / interval - 1e-9) * interval;
            }

            this.actualMinimum = min;
            this.actualMaximum = max;
            this.actualInterval = interval;
        }

        /// <summary>
        /// Rounds a raw interval up to 1, 2 or 5 times a power of ten.
        /// </summary>
        internal static double NiceInterval(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw))
            {
                return 1;
            }

            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double fraction = raw / magnitude;
            double nice = fraction <= 1 ? 1 : fraction <= 2 ? 2 : fraction <= 5 ? 5 : 10;
            return nice * magnitude;
        }

        #endregion Range

        #region Labels and gridlines

        /// <inheritdoc />
        internal override void GetGridValues(ScalerParams p, IList<double> major, IList<double> minor)
        {
            double visibleMin = Math.Min(this.ActualVisibleMinimumValue, this.ActualVisibleMaximumValue);
            double visibleMax = Math.Max(this.ActualVisibleMinimumValue, this.ActualVisibleMaximumValue);
            if (this.actualIsLogarithmic)
            {
                double b = this.LogarithmBase;
                int first = (int)Math.Floor(Math.Log(visibleMin, b) - 1e-9);
                int last = (int)Math.Ceiling(Math.Log(visibleMax, b) + 1e-9);
                int step = Math.Max(1, (int)Math.Round(this.actualInterval));
                for (int k = first; k <= last; k++)
                {
                    double value = Math.Pow(b, k);
                    if ((k - first) % step == 0 && InRange(value, visibleMin, visibleMax))
                    {
                        major.Add(value);
                    }

                    for (int m = 2; m < b; m++)
                    {
                        if (InRange(value * m, visibleMin, visibleMax))
                        {
                            minor.Add(value * m);
                        }
                    }
                }

                return;
            }

            double interval = this.actualInterval;
            if (interval <= 0 || (visibleMax - visibleMin) / interval > 1000)
            {
                return;
            }

            double start = this.actualMinimum + Math.Ceiling((visibleMin - this.actualMinimum) / interval - 1e-9) * interval;
            for (double value = start; value <= visibleMax + interval * 1e-9; value += interval)
            {
                major.Add(Math.Round(value, 12));
            }

            double minorInterval = this.ActualMinorInterval;
            if (minorInterval > 0 && (visibleMax - visibleMin) / minorInterval <= 2000)
            {
                double minorStart = this.actualMinimum + Math.Ceiling((visibleMin - this.actualMinimum) / minorInterval - 1e-9) * minorInterval;
                for (double value = minorStart; value <= visibleMax + minorInterval * 1e-9; value += minorInterval)
                {
                    minor.Add(Math.Round(value, 12));
                }
            }
        }

        private static bool InRange(double value, double min, double max)
        {
            return value >= min * (1 - 1e-9) && value <= max * (1 + 1e-9);
        }

        /// <inheritdoc />
        internal override IList<AxisLabelItem> GetLabels(ScalerParams p)
        {
            List<double> major = new List<double>();
            this.GetGridValues(p, major, new List<double>());
            List<AxisLabelItem> labels = new List<AxisLabelItem>();
            foreach (double value in major)
            {
                labels.Add(new AxisLabelItem { Value = value, Text = this.GetLabelText(value) });
            }

            return labels;
        }

        /// <summary>
        /// Formats a value with as many decimals as the interval needs.
        /// </summary>
        internal override string FormatDefault(object value)
        {
            double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (this.actualIsLogarithmic)
            {
                return number.ToString("G6", CultureInfo.CurrentCulture);
            }

            int decimals = 0;
            for (double scaled = this.actualInterval; decimals < 15 && Math.Abs(scaled - Math.Round(scaled)) > scaled * 1e-6; scaled *= 10)
            {
                decimals++;
            }

            return Math.Round(number, decimals).ToString("N" + decimals, CultureInfo.CurrentCulture);
        }

        #endregion Labels and gridlines

        /// <summary>
        /// Computes the range again after a change of a range property.
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            switch (propertyName)
            {
                case "MinimumValue":
                case "MaximumValue":
                case "Interval":
                case "IsLogarithmic":
                case "LogarithmBase":
                    this.UpdateRange();
                    break;
            }

            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Computes the range again after a change of the data of a series.
        /// </summary>
        internal override void OnSeriesDataChanged()
        {
            this.UpdateRange();
            base.OnSeriesDataChanged();
        }

        internal override void OnSeriesChanged()
        {
            this.UpdateRange();
            base.OnSeriesChanged();
        }
    }

    /// <summary>
    /// The range of values a series has on an axis.
    /// </summary>
    internal class AxisRange
    {
        /// <summary>
        /// Creates a range.
        /// </summary>
        public AxisRange(double minimum, double maximum)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
        }

        /// <summary>Gets the smallest value.</summary>
        public double Minimum { get; private set; }

        /// <summary>Gets the largest value.</summary>
        public double Maximum { get; private set; }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A horizontal category axis that places the items by the dates of their DateTimeMemberPath:
    /// continuously (at distances in proportion to their dates) or discretely (in equal slots, in
    /// order of date). Its values (labels, GetScaledValue) are dates as ticks.
    /// </summary>
    internal class CategoryDateTimeXAxis : CategoryAxisBase
    {
        public static readonly DependencyProperty DateTimeMemberPathProperty = Register("DateTimeMemberPath", typeof(string), null);
        public static readonly DependencyProperty DisplayTypeProperty = Register("DisplayType", typeof(TimeAxisDisplayType), TimeAxisDisplayType.Continuous);
        public static readonly DependencyProperty MinimumValueProperty = Register("MinimumValue", typeof(DateTime), DateTime.MinValue);
        public static readonly DependencyProperty MaximumValueProperty = Register("MaximumValue", typeof(DateTime), DateTime.MaxValue);
        public static readonly new DependencyProperty IntervalProperty = Register("Interval", typeof(TimeSpan), TimeSpan.Zero);
        public static readonly new DependencyProperty MinorIntervalProperty = Register("MinorInterval", typeof(TimeSpan), TimeSpan.Zero);

        private static readonly TimeSpan[] NiceIntervals =
        {
            TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(10), TimeSpan.FromMinutes(1), TimeSpan.FromMinutes(10), TimeSpan.FromHours(1),
            TimeSpan.FromHours(6), TimeSpan.FromDays(1), TimeSpan.FromDays(7), TimeSpan.FromDays(30), TimeSpan.FromDays(91), TimeSpan.FromDays(365)
        };

        private double[] ticks = new double[0];
        private int[] order = new int[0];
        private int[] ranks = new int[0];
        private double[] sorted = new double[0];

        /// <summary>Gets or sets the member path of the items' dates.</summary>
        public string DateTimeMemberPath { get { return (string)this.GetValue(DateTimeMemberPathProperty); } set { this.SetValue(DateTimeMemberPathProperty, value); } }

        /// <summary>Gets or sets whether the items stand by date or in equal slots.</summary>
        public TimeAxisDisplayType DisplayType { get { return (TimeAxisDisplayType)this.GetValue(DisplayTypeProperty); } set { this.SetValue(DisplayTypeProperty, value); } }

        /// <summary>Gets or sets the first date shown; DateTime.MinValue for the earliest item's.</summary>
        public DateTime MinimumValue { get { return (DateTime)this.GetValue(MinimumValueProperty); } set { this.SetValue(MinimumValueProperty, value); } }

        /// <summary>Gets or sets the last date shown; DateTime.MaxValue for the latest item's.</summary>
        public DateTime MaximumValue { get { return (DateTime)this.GetValue(MaximumValueProperty); } set { this.SetValue(MaximumValueProperty, value); } }

        /// <summary>Gets or sets the time between labels; zero to choose one.</summary>
        public new TimeSpan Interval { get { return (TimeSpan)this.GetValue(IntervalProperty); } set { this.SetValue(IntervalProperty, value); } }

        /// <summary>Gets or sets the time between minor gridlines; zero for none.</summary>
        public new TimeSpan MinorInterval { get { return (TimeSpan)this.GetValue(MinorIntervalProperty); } set { this.SetValue(MinorIntervalProperty, value); } }

        /// <inheritdoc />
        public override bool IsSorting { get { return true; } }

        /// <inheritdoc />
        public override bool IsDateTime { get { return true; } }

        /// <summary>Gets the first date shown.</summary>
        public DateTime ActualMinimumValue
        {
            get { return this.MinimumValue != DateTime.MinValue ? this.MinimumValue : this.Sorted.Length > 0 ? new DateTime((long)this.sorted[0]) : DateTime.Today; }
        }

        /// <summary>Gets the last date shown.</summary>
        public DateTime ActualMaximumValue
        {
            get { return this.MaximumValue != DateTime.MaxValue ? this.MaximumValue : this.Sorted.Length > 0 ? new DateTime((long)this.sorted[this.sorted.Length - 1]) : DateTime.Today; }
        }

        /// <summary>Gets the time between labels in use: Interval, else a round span leaving about 80 pixels a label.</summary>
        public new TimeSpan ActualInterval
        {
            get
            {
                if (this.Interval > TimeSpan.Zero)
                {
                    return this.Interval;
                }

                double window = this.SeriesViewer != null ? this.SeriesViewer.ActualWindowRect.Width : 1;
                double rough = (this.ActualMaximumValue - this.ActualMinimumValue).Ticks * window * 80 / (this.PixelLength > 0 ? this.PixelLength : 400);
                TimeSpan nice = NiceIntervals.FirstOrDefault(t => t.Ticks >= rough);
                return nice > TimeSpan.Zero ? nice : TimeSpan.FromDays(365 * Math.Ceiling(rough / TimeSpan.FromDays(365).Ticks));
            }
        }

        /// <summary>Gets the time between minor gridlines in use; zero for none.</summary>
        public new TimeSpan ActualMinorInterval
        {
            get { return this.MinorInterval > TimeSpan.Zero ? this.MinorInterval : TimeSpan.Zero; }
        }

        /// <summary>
        /// Gets the items' dates as ticks, NaN where unknown: those of the axis' items, else those of its
        /// first series' items; the order by date follows them.
        /// </summary>
        internal double[] ItemTicks
        {
            get { return this.ReadTicks(); }
        }

        private double[] Sorted
        {
            get
            {
                this.ReadTicks();
                return this.sorted;
            }
        }

        private double[] ReadTicks()
        {
            SeriesDataSource source = this.ItemsSource != null || this.DirectSeries.Count == 0 ? this.Data : this.DirectSeries[0].Data;
            double[] current = source.GetValues(this.DateTimeMemberPath);
            if (current != this.ticks)
            {
                this.ticks = current;
                this.order = Enumerable.Range(0, current.Length).OrderBy(i => double.IsNaN(current[i]) ? double.PositiveInfinity : current[i]).ToArray();
                this.ranks = new int[current.Length];
                for (int k = 0; k < this.order.Length; k++)
                {
                    this.ranks[this.order[k]] = k;
                }

                this.sorted = this.order.Select(i => current[i]).Where(t => !double.IsNaN(t)).ToArray();
            }

            return current;
        }

        private bool IsDiscrete
        {
            get { return this.DisplayType == TimeAxisDisplayType.Discrete; }
        }

        /// <summary>
        /// Draws the items in order of date, those with an unknown date last (discrete) or not at all.
        /// </summary>
        internal override IList<int> GetItemOrder(int count)
        {
            double[] dates = this.ItemTicks;
            return dates.Length != count ? null : this.IsDiscrete ? this.order : this.order.Take(this.sorted.Length).ToArray();
        }

        #region Scale

        private double Padding
        {
            get { return this.CategoryMode == CategoryMode.Mode0 ? 0 : 0.5 / Math.Max(1, this.ItemsCount); }
        }

        /// <summary>
        /// Gets the fractional place of a date among the items' dates in order.
        /// </summary>
        private double RankOf(double value)
        {
            double[] s = this.Sorted;
            if (s.Length == 0 || value <= s[0])
            {
                return 0;
            }

            if (value >= s[s.Length - 1])
            {
                return s.Length - 1;
            }

            int hi = Array.BinarySearch(s, value);
            if (hi >= 0)
            {
                while (hi > 0 && s[hi - 1] == value)
                {
                    hi--;
                }

                return hi;
            }

            hi = ~hi;
            return hi - 1 + (value - s[hi - 1]) / (s[hi] - s[hi - 1]);
        }

        private double TicksOfRank(double rank)
        {
            double[] s = this.Sorted;
            if (s.Length == 0)
            {
                return double.NaN;
            }

            rank = Math.Max(0, Math.Min(s.Length - 1, rank));
            int lo = (int)Math.Floor(rank), hi = (int)Math.Ceiling(rank);
            return s[lo] + (rank - lo) * (s[hi] - s[lo]);
        }

        private double TicksToUnit(double value)
        {
            if (this.IsDiscrete)
            {
                return base.IndexToUnit(this.RankOf(value));
            }

            double min = this.ActualMinimumValue.Ticks, max = this.ActualMaximumValue.Ticks, pad = this.Padding;
            return pad + (max > min ? (value - min) / (max - min) : 0.5) * (1 - 2 * pad);
        }

        private double UnitToTicks(double unit)
        {
            if (this.IsDiscrete)
            {
                return this.TicksOfRank(base.UnitToIndex(unit));
            }

            double min = this.ActualMinimumValue.Ticks, max = this.ActualMaximumValue.Ticks, pad = this.Padding;
            return min + (unit - pad) / (1 - 2 * pad) * (max - min);
        }

        /// <summary>
        /// Maps a (fractional) item index to its unit position: by its date, or by its slot in order of date.
        /// </summary>
        internal override double IndexToUnit(double index)
        {
            double[] dates = this.ItemTicks;
            if (this.sorted.Length == 0)
            {
                return base.IndexToUnit(index);
            }

            int lo = Math.Max(0, Math.Min(dates.Length - 1, (int)Math.Floor(index)));
            int hi = Math.Max(0, Math.Min(dates.Length - 1, (int)Math.Ceiling(index)));
            double t = Math.Max(0, Math.Min(1, index - lo));
            if (this.IsDiscrete)
            {
                return base.IndexToUnit(this.ranks[lo] + t * (this.ranks[hi] - this.ranks[lo]));
            }

            return this.TicksToUnit(dates[lo] + t * (dates[hi] - dates[lo]));
        }

        /// <summary>
        /// Maps a unit position to the (fractional) index of the item there.
        /// </summary>
        internal override double UnitToIndex(double unit)
        {
            double[] dates = this.ItemTicks;
            if (this.sorted.Length == 0)
            {
                return base.UnitToIndex(unit);
            }

            double rank = this.IsDiscrete ? base.UnitToIndex(unit) : this.RankOf(this.UnitToTicks(unit));
            rank = Math.Max(0, Math.Min(dates.Length - 1, rank));
            int lo = (int)Math.Floor(rank), hi = (int)Math.Ceiling(rank);
            return this.order[hi] - this.order[lo] == hi - lo ? this.order[lo] + (rank - lo) : this.order[(int)Math.Round(rank)];
        }

        /// <summary>
        /// Maps a date, as ticks, to a pixel.
        /// </summary>
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.UnitToPixel(this.TicksToUnit(unscaledValue), p);
        }

        /// <summary>
        /// Maps a pixel to a date, as ticks.
        /// </summary>
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.UnitToTicks(this.PixelToUnit(scaledValue, p));
        }

        #endregion Scale

        #region Labels and gridlines

        /// <summary>
        /// Gets the dates of the labels: every ActualInterval from the first date (continuous), or the
        /// dates of every so many items (discrete).
        /// </summary>
        private List<double> LabelTicks()
        {
            double[] s = this.Sorted;
            List<double> values = new List<double>();
            if (this.IsDiscrete)
            {
                for (int k = 0; k < s.Length; k += (int)base.ActualInterval)
                {
                    values.Add(s[k]);
                }

                return values;
            }

            Step(values, this.ActualMinimumValue.Ticks, this.ActualMaximumValue.Ticks, this.ActualInterval.Ticks);
            return values;
        }

        private static void Step(List<double> values, long min, long max, long step)
        {
            for (long t = (min + step - 1) / step * step; step > 0 && t <= max && values.Count < 1000; t += step)
            {
                values.Add(t);
            }
        }

        /// <summary>
        /// Gets the labels: dates formatted by FormatLabel (which receives the DateTime), Label or the default.
        /// </summary>
        internal override IList<AxisLabelItem> GetLabels(ScalerParams p)
        {
            return this.LabelTicks().Select(t => new AxisLabelItem { Value = t, Text = this.GetLabelText(new DateTime((long)t)) }).ToList();
        }

        /// <inheritdoc />
        internal override void GetGridValues(ScalerParams p, IList<double> major, IList<double> minor)
        {
            List<double> values = this.LabelTicks();
            values.ForEach(major.Add);
            if (!this.IsDiscrete && this.ActualMinorInterval > TimeSpan.Zero)
            {
                values.Clear();
                Step(values, this.ActualMinimumValue.Ticks, this.ActualMaximumValue.Ticks, this.ActualMinorInterval.Ticks);
                values.ForEach(minor.Add);
            }
        }

        /// <summary>
        /// Formats a date with the Label: a composite format ("{0:MMM d}") or a date format ("MMM d").
        /// </summary>
        internal override string FormatWithLabel(string format, object value)
        {
            if (!(value is DateTime))
            {
                return base.FormatWithLabel(format, value);
            }

            return format.Contains("{") ? string.Format(CultureInfo.CurrentCulture, format, value) : ((DateTime)value).ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Formats a date as a short date, with the time when labels are less than a day apart.
        /// </summary>
        internal override string FormatDefault(object value)
        {
            if (!(value is DateTime))
            {
                return base.FormatDefault(value);
            }

            return ((DateTime)value).ToString(this.ActualInterval < TimeSpan.FromDays(1) ? "g" : "d", CultureInfo.CurrentCulture);
        }

        #endregion Labels and gridlines

        /// <summary>
        /// Reads the items and their dates again, after they changed in place.
        /// </summary>
        public void NotifyDataChanged()
        {
            this.Data.Refresh();
            foreach (Series series in this.DirectSeries)
            {
                series.Data.Refresh();
            }

            this.OnItemsChanged();
        }
    }
}

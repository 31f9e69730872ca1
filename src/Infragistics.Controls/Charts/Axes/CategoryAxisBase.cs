using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Text.RegularExpressions;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the category axes: gives each item an equal slot (items stand at the slot centres
    /// when a column-like series is on the axis, else the first and last items stand at the ends)
    /// and labels the items from its own items source.
    /// </summary>
    internal abstract class CategoryAxisBase : Axis
    {
        public static readonly DependencyProperty ItemsSourceProperty = Register("ItemsSource", typeof(IEnumerable), null);
        public static readonly DependencyProperty GapProperty = Register("Gap", typeof(double), 0.2);
        public static readonly DependencyProperty OverlapProperty = Register("Overlap", typeof(double), 0.0);
        public static readonly DependencyProperty UseClusteringModeProperty = Register("UseClusteringMode", typeof(bool), false);
        public static readonly DependencyProperty IntervalProperty = Register("Interval", typeof(double), double.NaN);
        public static readonly DependencyProperty MinorIntervalProperty = Register("MinorInterval", typeof(double), double.NaN);

        private static readonly Regex MemberPattern = new Regex(@"\{([^{}:]+)(:([^{}]*))?\}");
        private readonly SeriesDataSource data = new SeriesDataSource();

        /// <summary>
        /// Creates the axis.
        /// </summary>
        protected CategoryAxisBase()
        {
            this.data.Changed += (o, e) => this.OnItemsChanged();
        }

        /// <summary>Gets or sets the items the axis labels.</summary>
        public IEnumerable ItemsSource { get { return (IEnumerable)this.GetValue(ItemsSourceProperty); } set { this.SetValue(ItemsSourceProperty, value); } }

        /// <summary>Gets or sets the part of a slot left between the columns of neighbouring items (0 to 1).</summary>
        public double Gap { get { return (double)this.GetValue(GapProperty); } set { this.SetValue(GapProperty, value); } }

        /// <summary>Gets or sets how much the columns of one item overlap (-1 to 1).</summary>
        public double Overlap { get { return (double)this.GetValue(OverlapProperty); } set { this.SetValue(OverlapProperty, value); } }

        /// <summary>Gets or sets whether the items stand in slots even without column-like series.</summary>
        public bool UseClusteringMode { get { return (bool)this.GetValue(UseClusteringModeProperty); } set { this.SetValue(UseClusteringModeProperty, value); } }

        /// <summary>Gets or sets the number of items between labels; NaN to choose one.</summary>
        public double Interval { get { return (double)this.GetValue(IntervalProperty); } set { this.SetValue(IntervalProperty, value); } }

        /// <summary>Gets or sets the number of items between minor gridlines; NaN for none.</summary>
        public double MinorInterval { get { return (double)this.GetValue(MinorIntervalProperty); } set { this.SetValue(MinorIntervalProperty, value); } }

        /// <inheritdoc />
        public override bool IsCategory { get { return true; } }

        /// <summary>Gets the items of the axis.</summary>
        internal SeriesDataSource Data
        {
            get { return this.data; }
        }

        /// <summary>
        /// Gets the number of items: those of the axis' source, else the most any series on it has.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                if (this.ItemsSource != null)
                {
                    return this.data.Count;
                }

                int count = 0;
                foreach (Series series in this.DirectSeries)
                {
                    count = Math.Max(count, series.ItemCount);
                }

                return count;
            }
        }

        /// <summary>
        /// Gets where the items stand in their slots: at the centres when a column-like series is on the axis.
        /// </summary>
        internal CategoryMode CategoryMode
        {
            get
            {
                if (this.UseClusteringMode)
                {
                    return CategoryMode.Mode1;
                }

                foreach (Series series in this.DirectSeries)
                {
                    if (series.PreferredCategoryMode != CategoryMode.Mode0)
                    {
                        return CategoryMode.Mode1;
                    }
                }

                return CategoryMode.Mode0;
            }
        }

        /// <summary>Gets the interval of the labels in use.</summary>
        public double ActualInterval
        {
            get
            {
                if (!double.IsNaN(this.Interval) && this.Interval >= 1)
                {
                    return Math.Round(this.Interval);
                }

                double length = this.PixelLength > 0 ? this.PixelLength : 400;
                double window = this.SeriesViewer != null ? (this.IsVertical ? this.SeriesViewer.ActualWindowRect.Height : this.SeriesViewer.ActualWindowRect.Width) : 1;
                double visibleItems = Math.Max(1, this.ItemsCount * window);
                double room = this.IsVertical ? 20 : 60;
                return Math.Max(1, Math.Ceiling(visibleItems * room / length));
            }
        }

        /// <summary>Gets the interval of the minor gridlines in use; NaN for none.</summary>
        public double ActualMinorInterval
        {
            get { return !double.IsNaN(this.MinorInterval) && this.MinorInterval > 0 ? this.MinorInterval : double.NaN; }
        }

        /// <summary>Gets or sets the length of the axis in pixels.</summary>
        internal double PixelLength { get; set; }

        #region Scale

        /// <summary>
        /// Maps an item index to its unit position along the axis.
        /// </summary>
        internal virtual double IndexToUnit(double index)
        {
            int count = this.ItemsCount;
            if (this.CategoryMode == CategoryMode.Mode0)
            {
                return count > 1 ? index / (count - 1) : 0.5;
            }

            return count > 0 ? (index + 0.5) / count : 0.5;
        }

        /// <summary>
        /// Maps a unit position along the axis to a (fractional) item index.
        /// </summary>
        internal virtual double UnitToIndex(double unit)
        {
            int count = this.ItemsCount;
            if (this.CategoryMode == CategoryMode.Mode0)
            {
                return count > 1 ? unit * (count - 1) : 0;
            }

            return unit * count - 0.5;
        }

        /// <summary>
        /// Gets the order in which a series of that many items is drawn; null for the items' own order.
        /// </summary>
        internal virtual IList<int> GetItemOrder(int count)
        {
            return null;
        }

        /// <inheritdoc />
        public override double GetScaledValue(double unscaledValue, ScalerParams p)
        {
            return this.UnitToPixel(this.IndexToUnit(unscaledValue), p);
        }

        /// <inheritdoc />
        public override double GetUnscaledValue(double scaledValue, ScalerParams p)
        {
            return this.UnitToIndex(this.PixelToUnit(scaledValue, p));
        }

        /// <summary>
        /// Maps a pixel of the chart's current plot area back to an item index.
        /// </summary>
        public double UnscaleValue(double scaledValue)
        {
            return this.GetUnscaledValue(scaledValue, this.GetScalerParams());
        }

        /// <summary>
        /// Gets the width in pixels of one item's slot.
        /// </summary>
        internal double GetSlotWidth(ScalerParams p)
        {
            int count = Math.Max(1, this.ItemsCount);
            double length = this.IsVertical ? p.ViewportRect.Height : p.ViewportRect.Width;
            double window = this.IsVertical ? p.WindowRect.Height : p.WindowRect.Width;
            double units = this.CategoryMode == CategoryMode.Mode0 ? Math.Max(1, count - 1) : count;
            return length / window / units;
        }

        /// <summary>
        /// Gets the world position along this axis of a world point.
        /// </summary>
        internal double WorldToUnit(Point world)
        {
            double unit = this.IsVertical ? 1 - world.Y : world.X;
            return this.IsInverted ? 1 - unit : unit;
        }

        /// <summary>
        /// Gets the bounding box, in pixels, of the slot of the item at a world point.
        /// </summary>
        public Rect GetCategoryBoundingBox(Point point, bool useInterpolation, double singularWidth)
        {
            return this.GetCategoryBoundingBoxHelper(point, useInterpolation, singularWidth, this.IsVertical);
        }

        /// <summary>
        /// Gets the bounding box, in pixels, of the slot of the item at a world point, along the given direction.
        /// </summary>
        public Rect GetCategoryBoundingBoxHelper(Point point, bool useInterpolation, double singularWidth, bool isVertical)
        {
            ScalerParams p = this.GetScalerParams();
            Rect viewport = p.ViewportRect;
            int count = this.ItemsCount;
            if (count == 0 || viewport.IsEmpty)
            {
                return Rect.Empty;
            }

            double index = this.UnitToIndex(this.WorldToUnit(point));
            if (!useInterpolation)
            {
                index = Math.Max(0, Math.Min(count - 1, Math.Round(index)));
            }

            double center = this.UnitToPixel(this.IndexToUnit(index), p);
            double width = count == 1 && !double.IsNaN(singularWidth) && singularWidth > 0 ? singularWidth : this.GetSlotWidth(p);
            return isVertical
                ? new Rect(viewport.Left, center - width / 2, viewport.Width, width)
                : new Rect(center - width / 2, viewport.Top, width, viewport.Height);
        }

        /// <summary>
        /// Moves the window so that an item of the axis is shown.
        /// </summary>
        public bool ScrollIntoView(object item)
        {
            return this.ScrollIndexIntoView(this.data.Items.IndexOf(item));
        }

        /// <summary>
        /// Moves the window so that the item at an index is shown; false for no item.
        /// </summary>
        internal bool ScrollIndexIntoView(int index)
        {
            if (index < 0 || this.SeriesViewer == null)
            {
                return false;
            }

            double unit = this.IndexToUnit(index);
            if (this.IsInverted)
            {
                unit = 1 - unit;
            }

            Rect window = this.SeriesViewer.WindowRect;
            if (this.IsVertical)
            {
                double y = 1 - unit;
                if (y < window.Top || y > window.Bottom)
                {
                    this.SeriesViewer.WindowRect = new Rect(window.Left, Math.Max(0, Math.Min(1 - window.Height, y - window.Height / 2)), window.Width, window.Height);
                }
            }
            else if (unit < window.Left || unit > window.Right)
            {
                this.SeriesViewer.WindowRect = new Rect(Math.Max(0, Math.Min(1 - window.Width, unit - window.Width / 2)), window.Top, window.Width, window.Height);
            }

            return true;
        }

        #endregion Scale

        #region Labels and gridlines

        /// <inheritdoc />
        internal override void GetGridValues(ScalerParams p, IList<double> major, IList<double> minor)
        {
            int count = this.ItemsCount;
            if (count == 0)
            {
                return;
            }

            int interval = (int)this.ActualInterval;
            double offset = this.CategoryMode == CategoryMode.Mode0 ? 0 : -0.5;
            int last = this.CategoryMode == CategoryMode.Mode0 ? count - 1 : count;
            for (int i = 0; i <= last; i += interval)
            {
                major.Add(i + offset);
            }

            double minorInterval = this.ActualMinorInterval;
            if (!double.IsNaN(minorInterval))
            {
                for (double i = 0; i <= last; i += minorInterval)
                {
                    minor.Add(i + offset);
                }
            }
        }

        /// <inheritdoc />
        internal override IList<AxisLabelItem> GetLabels(ScalerParams p)
        {
            List<AxisLabelItem> labels = new List<AxisLabelItem>();
            int count = this.ItemsCount;
            int interval = (int)this.ActualInterval;
            for (int i = 0; i < count; i += interval)
            {
                labels.Add(new AxisLabelItem { Value = i, Text = this.GetItemLabel(i) });
            }

            return labels;
        }

        /// <summary>
        /// Gets the label text of an item.
        /// </summary>
        internal virtual string GetItemLabel(int index)
        {
            object item = this.data[index];
            return item == null && this.ItemsSource == null ? string.Empty : this.GetLabelText(item);
        }

        /// <summary>
        /// Formats an item with the Label: "{path}" parts are replaced by the item's members,
        /// "{0...}" formats the item, and a plain string names a member path.
        /// </summary>
        internal override string FormatWithLabel(string format, object value)
        {
            if (!format.Contains("{"))
            {
                object member = this.data.GetMember(value, format);
                return member != null ? Convert.ToString(member, CultureInfo.CurrentCulture) : string.Empty;
            }

            return MemberPattern.Replace(format, m =>
            {
                string path = m.Groups[1].Value.Trim();
                int position;
                object member = int.TryParse(path, out position) ? value : this.data.GetMember(value, path);
                string memberFormat = m.Groups[3].Success ? m.Groups[3].Value : null;
                IFormattable formattable = member as IFormattable;
                return formattable != null && memberFormat != null
                    ? formattable.ToString(memberFormat, CultureInfo.CurrentCulture)
                    : Convert.ToString(member, CultureInfo.CurrentCulture);
            });
        }

        /// <summary>
        /// Formats an item when no Label is set: simple values show themselves.
        /// </summary>
        internal override string FormatDefault(object value)
        {
            return value is IConvertible ? Convert.ToString(value, CultureInfo.CurrentCulture) : string.Empty;
        }

        #endregion Labels and gridlines

        #region Data

        /// <summary>
        /// Tells the axis that its source changed.
        /// </summary>
        public void HandleCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            this.data.OnSourceChanged();
        }

        /// <summary>Tells the axis an item of its source was replaced.</summary>
        public void NotifySetItem(int index, object oldItem, object newItem)
        {
            this.data.OnSourceChanged();
        }

        /// <summary>Tells the axis its source was cleared.</summary>
        public void NotifyClearItems()
        {
            this.data.OnSourceChanged();
        }

        /// <summary>Tells the axis an item was inserted into its source.</summary>
        public void NotifyInsertItem(int index, object newItem)
        {
            this.data.OnSourceChanged();
        }

        /// <summary>Tells the axis an item was removed from its source.</summary>
        public void NotifyRemoveItem(int index, object oldItem)
        {
            this.data.OnSourceChanged();
        }

        /// <summary>
        /// Reacts to a change of the items.
        /// </summary>
        internal virtual void OnItemsChanged()
        {
            foreach (Series series in this.DirectSeries)
            {
                series.OnAxisItemsChanged();
            }

            this.RenderAxis();
        }

        /// <inheritdoc />
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            if (propertyName == "ItemsSource")
            {
                this.data.Source = (IEnumerable)newValue;
                this.OnItemsChanged();
            }

            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        #endregion Data
    }
}

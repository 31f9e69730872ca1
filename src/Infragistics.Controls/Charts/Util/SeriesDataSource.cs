using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Reads the items of an ItemsSource and the columns named by member paths, and reports
    /// changes of the source collection.
    /// </summary>
    internal class SeriesDataSource
    {
        private readonly List<object> items = new List<object>();
        private readonly Dictionary<string, double[]> valueColumns = new Dictionary<string, double[]>();
        private readonly FastReflectionHelper helper = new FastReflectionHelper();
        private IEnumerable source;

        /// <summary>
        /// Occurs when the source collection changed.
        /// </summary>
        public event EventHandler Changed;

        /// <summary>
        /// Gets or sets the source collection.
        /// </summary>
        public IEnumerable Source
        {
            get
            {
                return this.source;
            }
            set
            {
                if (this.source == value)
                {
                    return;
                }

                this.Detach();
                this.source = value;
                this.Attach();
                this.Refresh();
            }
        }

        /// <summary>
        /// Gets the number of items.
        /// </summary>
        public int Count
        {
            get { return this.items.Count; }
        }

        /// <summary>
        /// Gets the item at an index.
        /// </summary>
        public object this[int index]
        {
            get { return index >= 0 && index < this.items.Count ? this.items[index] : null; }
        }

        /// <summary>
        /// Gets the items.
        /// </summary>
        public IList<object> Items
        {
            get { return this.items; }
        }

        /// <summary>
        /// Reads the items of the source again and forgets the cached columns.
        /// </summary>
        public void Refresh()
        {
            this.items.Clear();
            this.valueColumns.Clear();
            if (this.source != null)
            {
                foreach (object item in this.source)
                {
                    this.items.Add(item);
                }
            }
        }

        /// <summary>
        /// Gets the value of a member of an item; null when the item or member is missing.
        /// </summary>
        public object GetMember(object item, string memberPath)
        {
            if (item == null || string.IsNullOrEmpty(memberPath))
            {
                return null;
            }

            this.helper.PropertyName = memberPath;
            return this.helper.GetPropertyValue(item);
        }

        /// <summary>
        /// Gets a column of numbers by member path: NaN where a value is missing or not numeric.
        /// </summary>
        public double[] GetValues(string memberPath)
        {
            double[] column;
            string key = memberPath ?? string.Empty;
            if (this.valueColumns.TryGetValue(key, out column))
            {
                return column;
            }

            column = new double[this.items.Count];
            for (int i = 0; i < column.Length; i++)
            {
                column[i] = string.IsNullOrEmpty(memberPath) ? double.NaN : ToDouble(this.GetMember(this.items[i], memberPath));
            }

            this.valueColumns[key] = column;
            return column;
        }

        /// <summary>
        /// Converts a member value to a number: NaN when it is missing or not numeric; dates give their ticks.
        /// </summary>
        public static double ToDouble(object value)
        {
            if (value == null || value is DBNull)
            {
                return double.NaN;
            }

            if (value is double)
            {
                return (double)value;
            }

            if (value is DateTime)
            {
                return ((DateTime)value).Ticks;
            }

            string text = value as string;
            if (text != null)
            {
                double parsed;
                return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out parsed) ? parsed : double.NaN;
            }

            if (value is IConvertible)
            {
                try
                {
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                }
                catch (FormatException)
                {
                    return double.NaN;
                }
                catch (InvalidCastException)
                {
                    return double.NaN;
                }
            }

            return double.NaN;
        }

        private void Attach()
        {
            INotifyCollectionChanged observable = this.source as INotifyCollectionChanged;
            if (observable != null)
            {
                observable.CollectionChanged += this.OnCollectionChanged;
            }

            IBindingList bindingList = this.source as IBindingList;
            if (bindingList != null)
            {
                bindingList.ListChanged += this.OnListChanged;
            }
        }

        private void Detach()
        {
            INotifyCollectionChanged observable = this.source as INotifyCollectionChanged;
            if (observable != null)
            {
                observable.CollectionChanged -= this.OnCollectionChanged;
            }

            IBindingList bindingList = this.source as IBindingList;
            if (bindingList != null)
            {
                bindingList.ListChanged -= this.OnListChanged;
            }
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.OnSourceChanged();
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            this.OnSourceChanged();
        }

        /// <summary>
        /// Reads the source again and raises Changed.
        /// </summary>
        public void OnSourceChanged()
        {
            this.Refresh();
            if (this.Changed != null)
            {
                this.Changed(this, EventArgs.Empty);
            }
        }
    }
}

namespace Infragistics.Win.DataVisualization {
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using Infragistics.Controls.Charts;

    /// <summary>
    /// A specialized collection of <see cref="StackedFragmentSeries">StackedFragmentSeries</see>.
    /// </summary>
    [Editor("Infragistics.Win.DataVisualization.SeriesCollectionEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
    public class StackedSeriesCollection : ObservableCollection<StackedFragmentSeries> 
    {
        internal Infragistics.Controls.Charts.StackedSeriesBase Target { get; set; }

        internal StackedSeriesCollection(Infragistics.Controls.Charts.StackedSeriesBase stackedSeries)
        {
            this.Target = stackedSeries;
        }

        /// <summary>
        /// Remove all items from the observable collection.
        /// </summary>
        protected override void ClearItems()
        {
            Target.Series.Clear();
            base.ClearItems();
        }

        /// <summary>
        /// Insert an item in the observable collection at the specified index.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        protected override void InsertItem(int index, StackedFragmentSeries item)
        {
            base.InsertItem(index, item);
            if (item == null)
            {
                Target.Series.Insert(index, null);
                return;
            }
            Target.Series.Insert(index, item.Implementation);
        }

        /// <summary>
        /// Remove the item at the specified index.
        /// </summary>
        /// <param name="index"></param>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Target.Series.RemoveAt(index);
        }

        /// <summary>
        /// Replace the item at the specified index with another.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        protected override void SetItem(int index, StackedFragmentSeries item)
        {
            base.SetItem(index, item);
            if (item == null)
            {
                Target.Series[index] = null;
                return;
            }
            Target.Series[index] = item.Implementation;
        }

        /// <summary>
        /// Move the item at the specified index to another location.
        /// </summary>
        /// <param name="oldIndex"></param>
        /// <param name="newIndex"></param>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);
            Infragistics.Controls.Charts.StackedFragmentSeries movedSeries = Target.Series[oldIndex];
            Target.Series.RemoveAt(oldIndex);
            Target.Series.Insert(newIndex, movedSeries);
        }

        /// <summary>
        /// Event
        /// </summary>
        public EventHandler _seriesCollectionResetting;

        private void RaiseSeriesCollectionResetting(object sender, System.EventArgs args)
        {
            if (this._seriesCollectionResetting != null)
                this._seriesCollectionResetting(this, args);
        }

        /// <summary>
        /// Fires when the collection is completely reset.
        /// </summary>
        public event EventHandler CollectionResetting
        {
            add
            {
                bool wasEmpty = this._seriesCollectionResetting == null;
                this._seriesCollectionResetting += value;
                if (wasEmpty && this._seriesCollectionResetting != null)
                    this.Target.Series.CollectionResetting += new EventHandler<System.EventArgs>(this.RaiseSeriesCollectionResetting);
            }
            remove
            {
                this._seriesCollectionResetting -= value;
                if (this._seriesCollectionResetting == null)
                    this.Target.Series.CollectionResetting -= new EventHandler<System.EventArgs>(this.RaiseSeriesCollectionResetting);
            }
        }
    }
}

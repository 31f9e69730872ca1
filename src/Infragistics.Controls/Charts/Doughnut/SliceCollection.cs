using System.Collections.ObjectModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Slices of a doughnut; while attached, adding a slice selects (or explodes) it and removing one undoes that.
    /// </summary>
    internal class SliceCollection : ObservableCollection<SliceItem>
    {
        /// <summary>Gets or sets whether the collection sets the state of its slices.</summary>
        public bool IsAttached { get; set; }

        /// <summary>Gets or sets whether the state is selection (else explosion).</summary>
        public bool UseForSelection { get; set; }

        protected override void InsertItem(int index, SliceItem item)
        {
            base.InsertItem(index, item);
            this.SetState(item, true);
        }

        protected override void RemoveItem(int index)
        {
            SliceItem item = this[index];
            base.RemoveItem(index);
            this.SetState(item, false);
        }

        protected override void ClearItems()
        {
            while (this.Count > 0)
            {
                this.RemoveAt(this.Count - 1);
            }
        }

        private void SetState(SliceItem item, bool value)
        {
            if (!this.IsAttached || item == null || item.Slice == null)
            {
                return;
            }

            if (this.UseForSelection)
            {
                item.Slice.IsSelected = value;
            }
            else
            {
                item.Slice.IsExploded = value;
            }
        }
    }
}

using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The axes of an <see cref="UltraDataChart"/>, kept in step with the chart's engine axes.
    /// </summary>
    [Editor("Infragistics.Win.DataVisualization.AxesCollectionEditor, Fensarix.Win.v16.1.Design, Version=16.1.20161.2156, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb", typeof(System.Drawing.Design.UITypeEditor))]
    public class AxesCollection : ObservableCollection<Axis>
    {
        internal AxesCollection(Infragistics.Controls.Charts.XamDataChart chart)
        {
            this.Target = chart;
        }

        internal Infragistics.Controls.Charts.XamDataChart Target { get; private set; }

        /// <summary>
        /// Removes every axis.
        /// </summary>
        protected override void ClearItems()
        {
            this.Target.Axes.Clear();
            base.ClearItems();
        }

        /// <summary>
        /// Inserts an axis.
        /// </summary>
        protected override void InsertItem(int index, Axis item)
        {
            base.InsertItem(index, item);
            this.Target.Axes.Insert(index, item == null ? null : item.Implementation);
        }

        /// <summary>
        /// Removes an axis.
        /// </summary>
        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            this.Target.Axes.RemoveAt(index);
        }

        /// <summary>
        /// Replaces an axis.
        /// </summary>
        protected override void SetItem(int index, Axis item)
        {
            base.SetItem(index, item);
            this.Target.Axes[index] = item == null ? null : item.Implementation;
        }

        /// <summary>
        /// Moves an axis.
        /// </summary>
        protected override void MoveItem(int oldIndex, int newIndex)
        {
            base.MoveItem(oldIndex, newIndex);
            Infragistics.Controls.Charts.Axis moved = this.Target.Axes[oldIndex];
            this.Target.Axes.RemoveAt(oldIndex);
            this.Target.Axes.Insert(newIndex, moved);
        }
    }
}

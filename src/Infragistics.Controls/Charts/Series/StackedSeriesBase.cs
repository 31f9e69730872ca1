using System.Collections.Specialized;
using System.Linq;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>Handles the creation of a fragment of a stacked series.</summary>
    internal delegate void StackedSeriesCreatedEventHandler(object sender, StackedSeriesCreatedEventArgs args);

    /// <summary>
    /// The arguments of the creation of a fragment of a stacked series.
    /// </summary>
    internal class StackedSeriesCreatedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Creates the arguments for a fragment at an index.
        /// </summary>
        public StackedSeriesCreatedEventArgs(StackedFragmentSeries series, int index)
        {
            this.Series = series;
            this.Index = index;
        }

        /// <summary>Gets the fragment.</summary>
        public StackedFragmentSeries Series { get; private set; }

        /// <summary>Gets the index of the fragment.</summary>
        public int Index { get; private set; }
    }

    /// <summary>
    /// The fragments of a stacked series.
    /// </summary>
    internal class StackedSeriesCollection : ChartCollection<StackedFragmentSeries>
    {
    }

    /// <summary>
    /// Base of the series that stack fragments, each with its own value member, on one category axis.
    /// </summary>
    internal abstract class StackedSeriesBase : CategorySeries
    {
        public static readonly DependencyProperty AutoGenerateSeriesProperty = Register("AutoGenerateSeries", typeof(bool), false);
        public static readonly DependencyProperty ReverseLegendOrderProperty = Register("ReverseLegendOrder", typeof(bool), false);

        /// <summary>
        /// Creates the series with its fragment collection.
        /// </summary>
        protected StackedSeriesBase()
        {
            this.Series = new StackedSeriesCollection();
            this.Series.CollectionChanged += this.OnFragmentsChanged;
            this.Series.CollectionResetting += (o, e) =>
            {
                foreach (StackedFragmentSeries fragment in this.Series.Where(f => f != null))
                {
                    fragment.ParentSeries = null;
                }
            };
        }

        /// <summary>Occurs when a fragment is created.</summary>
        public event StackedSeriesCreatedEventHandler SeriesCreated;

        /// <summary>Gets the fragments of the series.</summary>
        public StackedSeriesCollection Series { get; private set; }

        /// <summary>Gets or sets whether a fragment is made for each numeric column of the items.</summary>
        public bool AutoGenerateSeries { get { return (bool)this.GetValue(AutoGenerateSeriesProperty); } set { this.SetValue(AutoGenerateSeriesProperty, value); } }

        /// <summary>Gets or sets whether the legend lists the fragments last to first.</summary>
        public bool ReverseLegendOrder { get { return (bool)this.GetValue(ReverseLegendOrderProperty); } set { this.SetValue(ReverseLegendOrderProperty, value); } }

        /// <inheritdoc />
        public override bool IsStacked
        {
            get { return true; }
        }

        /// <summary>
        /// Raises SeriesCreated for a fragment.
        /// </summary>
        internal void RaiseSeriesCreated(StackedFragmentSeries fragment, int index)
        {
            if (this.SeriesCreated != null)
            {
                this.SeriesCreated(this, new StackedSeriesCreatedEventArgs(fragment, index));
            }
        }

        private void OnFragmentsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null)
            {
                foreach (StackedFragmentSeries fragment in e.OldItems)
                {
                    if (fragment != null)
                    {
                        fragment.ParentSeries = null;
                    }
                }
            }

            if (e.NewItems != null)
            {
                foreach (StackedFragmentSeries fragment in e.NewItems)
                {
                    if (fragment != null)
                    {
                        fragment.ParentSeries = this;
                    }
                }
            }

            this.OnDataChanged();
        }
    }
}

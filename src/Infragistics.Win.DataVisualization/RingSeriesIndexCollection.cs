namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Indices of the selected or exploded slices of a <see cref="RingSeries"/>, passed to its engine once it has a chart.
    /// </summary>
    public class RingSeriesIndexCollection : IndexCollection
    {
        private readonly RingSeries series;
        private readonly RingSeriesIndexCollectionType type;
        private bool isSynchronized;

        internal RingSeriesIndexCollection(RingSeries series, RingSeriesIndexCollectionType type, bool synchronize)
        {
            this.series = series;
            this.type = type;
            if (synchronize)
            {
                this.SyncCollections();
            }
        }

        /// <summary>Passes the indices to the engine series from now on.</summary>
        internal void SyncCollections()
        {
            if (!this.isSynchronized)
            {
                this.isSynchronized = true;
                this.AddTargetCollection(this.type == RingSeriesIndexCollectionType.SelectedSlices
                    ? this.series.Implementation.SelectedSlices : this.series.Implementation.ExplodedSlices);
            }
        }
    }
}

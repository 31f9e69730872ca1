namespace Infragistics.Win.DataVisualization
{
    /// <summary>Where the labels of the slices are placed.</summary>
    public enum LabelsPosition
    {
        /// <summary>No labels.</summary>
        None,
        /// <summary>In the middle of the slice.</summary>
        Center,
        /// <summary>Inside the slice, near its outer edge.</summary>
        InsideEnd,
        /// <summary>Outside the slice, joined to it by a leader line.</summary>
        OutsideEnd,
        /// <summary>In the middle when the label fits there, outside otherwise.</summary>
        BestFit
    }

    /// <summary>The shape of the leader lines of outside labels.</summary>
    public enum LeaderLineType
    {
        /// <summary>A straight line.</summary>
        Straight,
        /// <summary>A curve leaving the slice radially and reaching the label horizontally.</summary>
        Spline,
        /// <summary>A curve that goes out radially, then bends to the label.</summary>
        Arc
    }

    /// <summary>How the others threshold is read.</summary>
    public enum OthersCategoryType
    {
        /// <summary>Items whose value is under the threshold.</summary>
        Number,
        /// <summary>Items whose share of the total, in percent, is under the threshold.</summary>
        Percent
    }

    /// <summary>Which slices a <see cref="RingSeriesIndexCollection"/> holds.</summary>
    public enum RingSeriesIndexCollectionType
    {
        /// <summary>The selected slices.</summary>
        SelectedSlices,
        /// <summary>The exploded slices.</summary>
        ExplodedSlices
    }
}

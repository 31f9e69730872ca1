using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The axis look-up a stacked series makes through its Series collection.
    /// </summary>
    internal static class StackedSeriesCollectionExtensions
    {
        /// <summary>
        /// Finds the axis with an id among a chart's axes, as <see cref="Series"/> does.
        /// </summary>
        internal static Axis AxisFromId(this StackedSeriesCollection collection, AxesCollection axes, Guid id, Axis currentAxis)
        {
            return Series.AxisFromId(axes, id, currentAxis);
        }
    }
}

using System;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Describes the properties of the label that has just been formatted in the Axis.LabelSettings.LabelFormatting event.
    /// </summary>
    public class AxisLabelInfo
    {
        #region double Value

        /// <summary>
        /// Gets the value that is represented by the label.
        /// </summary>
        public double Value { get; internal set; }

        #endregion // Value

        #region bool HasItem

        /// <summary>
        /// Determines whether the label is bound to a data item.
        /// </summary>
        public bool HasItem { get; internal set; }

        #endregion // HasItem

        #region DateTime DateValue

        /// <summary>
        /// Gets the date value that is represented by the label.
        /// </summary>
        public DateTime DateValue { get; internal set; }

        #endregion // DateValue

        #region bool HasDate

        /// <summary>
        /// Determines whether the label is formatted as a date.
        /// </summary>
        public bool HasDate { get; internal set; }

        #endregion // HasDate

        #region object Item

        /// <summary>
        /// Gets the data item that is formatted as a label.
        /// </summary>
        public object Item { get; internal set; }

        #endregion // Item
    }
}

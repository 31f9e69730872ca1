using System;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>Handles a change of a property with its old and new values.</summary>
    public delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

    /// <summary>Handles a request to draw again.</summary>
    public delegate void RenderRequestedEventHandler(object sender, RenderRequestedEventArgs e);

    /// <summary>Handles a change of the range of an axis.</summary>
    public delegate void AxisRangeChangedEventHandler(object sender, AxisRangeChangedEventArgs e);

    /// <summary>Formats the label of an axis.</summary>
    public delegate string AxisFormatLabelHandler(AxisLabelInfo info);

    /// <summary>Handles a mouse event over a series.</summary>
    public delegate void MouseEventHandler(object sender, ChartMouseEventArgs e);

    /// <summary>Handles a mouse button event over a series.</summary>
    public delegate void MouseButtonEventHandler(object sender, ChartMouseButtonEventArgs e);

    /// <summary>Handles a move of the chart's cursor.</summary>
    public delegate void CursorEventHandler(object sender, ChartCursorEventArgs e);

    /// <summary>Handles a mouse event over a legend item.</summary>
    public delegate void DataChartLegendMouseEventHandler(object sender, DataChartLegendMouseEventArgs e);

    /// <summary>Handles a mouse button event over a legend item.</summary>
    public delegate void DataChartLegendMouseButtonEventHandler(object sender, DataChartLegendMouseButtonEventArgs e);

    /// <summary>
    /// The arguments of a property change, with its old and new values.
    /// </summary>
    public class PropertyUpdatedEventArgs : EventArgs
    {
        internal PropertyUpdatedEventArgs(Infragistics.Controls.Charts.PropertyUpdatedEventArgs args)
        {
            this.PropertyName = args.PropertyName;
            this.OldValue = args.OldValue;
            this.NewValue = args.NewValue;
        }

        /// <summary>Gets the name of the property.</summary>
        public string PropertyName { get; private set; }

        /// <summary>Gets the value before the change.</summary>
        public object OldValue { get; private set; }

        /// <summary>Gets the value after the change.</summary>
        public object NewValue { get; private set; }
    }

    /// <summary>
    /// The arguments of a request to draw again.
    /// </summary>
    public class RenderRequestedEventArgs : EventArgs
    {
        internal RenderRequestedEventArgs(Infragistics.Controls.Charts.RenderRequestedEventArgs args)
        {
            this.Animate = args.Animate;
        }

        /// <summary>Gets whether the change animates.</summary>
        public bool Animate { get; private set; }
    }

    /// <summary>
    /// The arguments of a change of the range of an axis.
    /// </summary>
    public class AxisRangeChangedEventArgs : EventArgs
    {
        internal AxisRangeChangedEventArgs(Infragistics.Controls.Charts.AxisRangeChangedEventArgs args)
        {
            this.OldMinimumValue = args.OldMinimumValue;
            this.MinimumValue = args.MinimumValue;
            this.OldMaximumValue = args.OldMaximumValue;
            this.MaximumValue = args.MaximumValue;
        }

        /// <summary>Gets the minimum before the change.</summary>
        public double OldMinimumValue { get; private set; }

        /// <summary>Gets the new minimum.</summary>
        public double MinimumValue { get; private set; }

        /// <summary>Gets the maximum before the change.</summary>
        public double OldMaximumValue { get; private set; }

        /// <summary>Gets the new maximum.</summary>
        public double MaximumValue { get; private set; }
    }

    /// <summary>
    /// The arguments of a mouse event over a series.
    /// </summary>
    public class ChartMouseEventArgs : EventArgs
    {
        internal ChartMouseEventArgs(Infragistics.Controls.Charts.ChartMouseEventArgs args)
        {
            this.Item = args.Item;
            this.Series = args.Series != null ? args.Series.ExternalObject as Series : null;
            this.Chart = args.Chart != null ? args.Chart.ExternalObject as SeriesViewer : null;
            this.Position = new Point(args.Position.X, args.Position.Y);
        }

        /// <summary>Gets the data item under the mouse.</summary>
        public object Item { get; private set; }

        /// <summary>Gets the series under the mouse.</summary>
        public Series Series { get; private set; }

        /// <summary>Gets the chart.</summary>
        public SeriesViewer Chart { get; private set; }

        /// <summary>Gets the position of the mouse in the chart's pixels.</summary>
        public Point Position { get; private set; }
    }

    /// <summary>
    /// The arguments of a mouse button event over a series.
    /// </summary>
    public class ChartMouseButtonEventArgs : ChartMouseEventArgs
    {
        internal ChartMouseButtonEventArgs(Infragistics.Controls.Charts.DataChartMouseButtonEventArgs args)
            : base(args)
        {
        }
    }

    /// <summary>
    /// The arguments of a move of the chart's cursor.
    /// </summary>
    public class ChartCursorEventArgs : EventArgs
    {
        internal ChartCursorEventArgs(Infragistics.Controls.Charts.ChartCursorEventArgs args)
        {
            this.Item = args.Item;
            this.Series = args.Series != null ? args.Series.ExternalObject as Series : null;
            this.Chart = args.Chart != null ? args.Chart.ExternalObject as SeriesViewer : null;
        }

        /// <summary>Gets the data item nearest the cursor.</summary>
        public object Item { get; private set; }

        /// <summary>Gets the series of the item.</summary>
        public Series Series { get; private set; }

        /// <summary>Gets the chart.</summary>
        public SeriesViewer Chart { get; private set; }
    }

    /// <summary>
    /// The arguments of a mouse event over a legend item.
    /// </summary>
    public class DataChartLegendMouseEventArgs : ChartMouseEventArgs
    {
        internal DataChartLegendMouseEventArgs(Infragistics.Controls.Charts.ChartLegendMouseEventArgs args)
            : base(args)
        {
            this.LegendItem = args.LegendItem;
        }

        /// <summary>Gets the legend item under the mouse.</summary>
        public object LegendItem { get; private set; }
    }

    /// <summary>
    /// The arguments of a mouse button event over a legend item.
    /// </summary>
    public class DataChartLegendMouseButtonEventArgs : DataChartLegendMouseEventArgs
    {
        internal DataChartLegendMouseButtonEventArgs(Infragistics.Controls.Charts.DataChartLegendMouseButtonEventArgs args)
            : base(args)
        {
        }
    }

    /// <summary>
    /// Where the labels of an axis stand.
    /// </summary>
    public enum AxisLabelsLocation
    {
        /// <summary>Above the plot area.</summary>
        OutsideTop,
        /// <summary>Below the plot area.</summary>
        OutsideBottom,
        /// <summary>Left of the plot area.</summary>
        OutsideLeft,
        /// <summary>Right of the plot area.</summary>
        OutsideRight,
        /// <summary>Inside, at the top.</summary>
        InsideTop,
        /// <summary>Inside, at the bottom.</summary>
        InsideBottom,
        /// <summary>Inside, at the left.</summary>
        InsideLeft,
        /// <summary>Inside, at the right.</summary>
        InsideRight
    }

    /// <summary>
    /// Where the title of an axis stands.
    /// </summary>
    public enum AxisTitlePosition
    {
        /// <summary>As the axis' side says.</summary>
        Auto,
        /// <summary>Left of the axis.</summary>
        Left,
        /// <summary>Right of the axis.</summary>
        Right,
        /// <summary>Above the axis.</summary>
        Top,
        /// <summary>Below the axis.</summary>
        Bottom
    }

    /// <summary>
    /// A control that holds annotation layers, which it can hide at once.
    /// </summary>
    public interface IAnnotationLayerOwner
    {
        /// <summary>Hides the annotations of the layers.</summary>
        void HideAnnotations();
    }
}

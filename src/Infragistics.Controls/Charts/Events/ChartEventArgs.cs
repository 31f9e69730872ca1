using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event arguments of a property change that carry the old and the new value.
    /// </summary>
    internal class PropertyUpdatedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments of a change of the named property.
        /// </summary>
        public PropertyUpdatedEventArgs(string propertyName, object oldValue, object newValue)
        {
            this.PropertyName = propertyName;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }

        /// <summary>
        /// Gets the name of the changed property.
        /// </summary>
        public string PropertyName { get; private set; }

        /// <summary>
        /// Gets the value before the change.
        /// </summary>
        public object OldValue { get; private set; }

        /// <summary>
        /// Gets the value after the change.
        /// </summary>
        public object NewValue { get; private set; }
    }

    /// <summary>
    /// Handles a property update.
    /// </summary>
    internal delegate void PropertyUpdatedEventHandler(object sender, PropertyUpdatedEventArgs e);

    /// <summary>
    /// Event arguments of a request to render again.
    /// </summary>
    internal class RenderRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets whether the change should animate.
        /// </summary>
        public bool Animate { get; set; }
    }

    /// <summary>
    /// Handles a render request.
    /// </summary>
    internal delegate void RenderRequestedEventHandler(object sender, RenderRequestedEventArgs e);

    /// <summary>
    /// Event arguments of a change of the range of an axis.
    /// </summary>
    internal class AxisRangeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments of a range change.
        /// </summary>
        public AxisRangeChangedEventArgs(double oldMinimumValue, double minimumValue, double oldMaximumValue, double maximumValue)
        {
            this.OldMinimumValue = oldMinimumValue;
            this.MinimumValue = minimumValue;
            this.OldMaximumValue = oldMaximumValue;
            this.MaximumValue = maximumValue;
        }

        /// <summary>
        /// Gets the minimum before the change.
        /// </summary>
        public double OldMinimumValue { get; private set; }

        /// <summary>
        /// Gets the new minimum.
        /// </summary>
        public double MinimumValue { get; private set; }

        /// <summary>
        /// Gets the maximum before the change.
        /// </summary>
        public double OldMaximumValue { get; private set; }

        /// <summary>
        /// Gets the new maximum.
        /// </summary>
        public double MaximumValue { get; private set; }
    }

    /// <summary>
    /// Event arguments of a mouse event over a series of a chart.
    /// </summary>
    internal class ChartMouseEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments of a mouse event.
        /// </summary>
        public ChartMouseEventArgs(object item, Series series, SeriesViewer chart, Point position)
        {
            this.Item = item;
            this.Series = series;
            this.Chart = chart;
            this.Position = position;
        }

        /// <summary>
        /// Gets the data item under the mouse.
        /// </summary>
        public object Item { get; private set; }

        /// <summary>
        /// Gets the series under the mouse.
        /// </summary>
        public Series Series { get; private set; }

        /// <summary>
        /// Gets the chart.
        /// </summary>
        public SeriesViewer Chart { get; private set; }

        /// <summary>
        /// Gets the position of the mouse in the chart's pixels.
        /// </summary>
        public Point Position { get; private set; }
    }

    /// <summary>
    /// Event arguments of a mouse button event over a series of a chart.
    /// </summary>
    internal class DataChartMouseButtonEventArgs : ChartMouseEventArgs
    {
        /// <summary>
        /// Creates the arguments of a mouse button event.
        /// </summary>
        public DataChartMouseButtonEventArgs(object item, Series series, SeriesViewer chart, Point position)
            : base(item, series, chart, position)
        {
        }

        /// <summary>
        /// Gets or sets whether the event was handled.
        /// </summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Event arguments of a move of the chart's cursor.
    /// </summary>
    internal class ChartCursorEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments of a cursor move.
        /// </summary>
        public ChartCursorEventArgs(SeriesViewer chart, Series series, object item)
        {
            this.Chart = chart;
            this.Series = series;
            this.Item = item;
        }

        /// <summary>
        /// Gets the chart.
        /// </summary>
        public SeriesViewer Chart { get; private set; }

        /// <summary>
        /// Gets the series.
        /// </summary>
        public Series Series { get; private set; }

        /// <summary>
        /// Gets the data item nearest the cursor.
        /// </summary>
        public object Item { get; private set; }
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Event arguments of a mouse event over an item of a legend.
    /// </summary>
    internal class ChartLegendMouseEventArgs : ChartMouseEventArgs
    {
        /// <summary>
        /// Creates the arguments of a legend mouse event.
        /// </summary>
        public ChartLegendMouseEventArgs(object item, Series series, SeriesViewer chart, Point position, object legendItem)
            : base(item, series, chart, position)
        {
            this.LegendItem = legendItem;
        }

        /// <summary>Gets the legend item under the mouse.</summary>
        public object LegendItem { get; private set; }
    }

    /// <summary>
    /// Event arguments of a mouse button event over an item of a legend.
    /// </summary>
    internal class DataChartLegendMouseButtonEventArgs : ChartLegendMouseEventArgs
    {
        /// <summary>
        /// Creates the arguments of a legend mouse button event.
        /// </summary>
        public DataChartLegendMouseButtonEventArgs(object item, Series series, SeriesViewer chart, Point position, object legendItem)
            : base(item, series, chart, position, legendItem)
        {
        }

        /// <summary>Gets or sets whether the event was handled.</summary>
        public bool Handled { get; set; }
    }

    /// <summary>
    /// Event arguments of a change of the range of an axis of a chart.
    /// </summary>
    internal class ChartAxisRangeChangedEventArgs : AxisRangeChangedEventArgs
    {
        /// <summary>
        /// Creates the arguments of a range change of an axis.
        /// </summary>
        public ChartAxisRangeChangedEventArgs(Axis axis, double oldMinimumValue, double minimumValue, double oldMaximumValue, double maximumValue)
            : base(oldMinimumValue, minimumValue, oldMaximumValue, maximumValue)
        {
            this.Axis = axis;
        }

        /// <summary>Gets the axis.</summary>
        public Axis Axis { get; private set; }
    }

    /// <summary>
    /// The rectangles an axis is drawn for: plot area, window, effective viewport and content viewport.
    /// </summary>
    internal class AxisRenderingParametersBase
    {
        /// <summary>Gets or sets the plot area in pixels.</summary>
        public Rect ViewportRect { get; set; }

        /// <summary>Gets or sets the window shown.</summary>
        public Rect WindowRect { get; set; }

        /// <summary>Gets or sets the viewport the values are spread over.</summary>
        public Rect EffectiveViewportRect { get; set; }

        /// <summary>Gets or sets the content viewport.</summary>
        public Rect ContentViewport { get; set; }
    }
}

/*
 * Declares the delegate types the charts use for axis rendering callbacks, style assignment, label
 * formatting, and mouse, cursor, legend and range events. A second namespace holds a
 * refresh-completed handler and a surface usage enum. The handlers marked EditorBrowsable Never
 * stay callable but are left out of editor completion lists.
 */
using System;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Takes the viewport, window, effective viewport and content viewport rectangles and returns
    /// an AxisRenderingParametersBase.
    /// </summary>
    internal delegate AxisRenderingParametersBase CreateRenderingParamsHandler(Infragistics.Portable.Rect viewportRect, Infragistics.Portable.Rect windowRect, Infragistics.Portable.Rect effectiveViewportRect, Infragistics.Portable.Rect contentViewport);

    /// <summary>
    /// Receives the rendering parameters, a value, its absolute index and the interval, and returns
    /// a double in its place.
    /// </summary>
    internal delegate double AdjustMajorValueHandler(AxisRenderingParametersBase p, double value, int absoluteIndex, double interval);
    internal delegate void AssigningCategoryMarkerStyleEventHandler(object sender, AssigningCategoryMarkerStyleEventArgs args);
    internal delegate void AssigningCategoryStyleEventHandler(object sender, AssigningCategoryStyleEventArgs args);
    /// <summary>
    /// Maps one item to its label text.
    /// </summary>
    internal delegate string AxisFormatLabelHandler(object item);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void DataChartAxisRangeChangedEventHandler(object sender, ChartAxisRangeChangedEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void DataChartCursorEventHandler(object sender, ChartCursorEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void DataChartLegendMouseButtonEventHandler(object sender, DataChartLegendMouseButtonEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void DataChartLegendMouseEventHandler(object sender, ChartLegendMouseEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void DataChartMouseButtonEventHandler(object sender, DataChartMouseButtonEventArgs e);

    [EditorBrowsable(EditorBrowsableState.Never)]
    internal delegate void DataChartMouseEventHandler(object sender, ChartMouseEventArgs e);

    /// <summary>
    /// Returns nothing, so a handler can act only through the parameters object it is given.
    /// </summary>
    internal delegate void DetermineCrossingValueHandler(AxisRenderingParametersBase p);
}

namespace Infragistics.Controls
{
    internal delegate void RefreshCompletedEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Normal is value 0, so it is what an unset field of this type holds.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHide]
    public enum ViewerSurfaceUsage
    {
        Normal,
        Minimal
    }
}

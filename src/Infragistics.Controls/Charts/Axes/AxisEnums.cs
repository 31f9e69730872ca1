/*
 * Declares the option sets that chart axes, category series, tooltips, hit testing and collision
 * avoidance pick from. No member is given an explicit value, so each member's value is its
 * position counting from zero, and the first member is what an unassigned field of that type
 * holds. Most of the enums are internal, and several carry the DontHide attribute.
 */
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Each member pairs an Outside or Inside placement with one of the four sides, so the eight
    /// values run 0 to 7 in that order.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHide]
    internal enum AxisLabelsLocation
    {
        OutsideTop,
        OutsideBottom,
        OutsideLeft,
        OutsideRight,
        InsideTop,
        InsideBottom,
        InsideLeft,
        InsideRight
    }

    /// <summary>
    /// Horizontal, the first member, is the value an unset field of this type holds.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHide]
    internal enum AxisOrientation
    {
        Horizontal,
        Vertical,
        Angular,
        Radial
    }

    [Infragistics.Portable.Runtime.DontHide]
    internal enum AxisTitlePosition
    {
        /// <summary>
        /// Auto is value 0, so it is the position an unassigned field of this type holds.
        /// </summary>
        Auto,
        Left,
        Right,
        Top,
        Bottom
    }

    [Infragistics.Portable.Runtime.DontHide]
    internal enum BrushSelectionMode
    {
        Select,
        Interpolate
    }

    /// <summary>
    /// Unlike most enums in this group, this one is public.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHide]
    public enum CategoryItemHighlightType
    {
        Auto,
        Marker,
        Shape
    }

    internal enum CategoryMode
    {
        Mode0,
        Mode1,
        Mode2
    }

    public enum CategorySeriesMarkerCollisionAvoidance
    {
        None,
        Omit
    }

    [Infragistics.Portable.Runtime.DontHide]
    internal enum CategoryTooltipLayerPosition
    {
        Auto,
        OutsideStart,
        InsideStart,
        InsideEnd,
        OutsideEnd
    }

    /// <summary>
    /// The twenty members include sweep and accordion variants keyed by a side (left, right, top,
    /// bottom) and variants keyed by the minimum or maximum of the category or value axis.
    /// </summary>
    [Infragistics.Portable.Runtime.DontHide]
    internal enum CategoryTransitionInMode
    {
        Auto,
        FromZero,
        SweepFromLeft,
        SweepFromRight,
        SweepFromTop,
        SweepFromBottom,
        SweepFromCenter,
        AccordionFromLeft,
        AccordionFromRight,
        AccordionFromTop,
        AccordionFromBottom,
        Expand,
        SweepFromCategoryAxisMinimum,
        SweepFromCategoryAxisMaximum,
        SweepFromValueAxisMinimum,
        SweepFromValueAxisMaximum,
        AccordionFromCategoryAxisMinimum,
        AccordionFromCategoryAxisMaximum,
        AccordionFromValueAxisMinimum,
        AccordionFromValueAxisMaximum
    }

    internal enum ChartContentType
    {
        /// <summary>
        /// This area represents the series content of the chart.
        /// </summary>
        Series,

        /// <summary>
        /// This area represents the axes part of the chart.
        /// </summary>
        Axis,

        /// <summary>
        /// This area represents the plot area of the chart.
        /// </summary>
        Background,
    }

    [Infragistics.Portable.Runtime.DontHide]
    internal enum ChartHitTestMode
    {
        /// <summary>
        /// Auto is value 0, so an unset field of this type holds Auto.
        /// </summary>
        Auto,
        Computational,
        ColorEncoded,
        Mixed,
        MixedFavoringComputational
    }

    [Infragistics.Portable.Runtime.DontHide]
    internal enum CollisionAvoidanceType
    {
        /// <summary>
        /// None is value 0, and the remaining members combine Omit or Fade, with and without Shift.
        /// </summary>
        None,
        Omit,
        Fade,
        OmitAndShift,
        FadeAndShift
    }

    public enum ConsolidatedItemHitTestBehavior
    {
        Basic,
        NearestY
    }

    public enum ConsolidatedItemsPosition
    {
        Minimum,
        Maximum,
        Median,
        RelativeMinimum,
        RelativeMaximum
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>How a series is hit-tested.</summary>
    internal enum SeriesHitTestMode
    {
        /// <summary>The chart decides.</summary>
        Auto,
        /// <summary>By computation on the shapes.</summary>
        Computational,
        /// <summary>By colour-encoded drawing.</summary>
        ColorEncoded
    }

    /// <summary>How fast the items of a series enter during a transition-in.</summary>
    internal enum TransitionInSpeedType
    {
        /// <summary>The series decides.</summary>
        Auto,
        /// <summary>All items at the same speed.</summary>
        Normal,
        /// <summary>Items with larger values take longer.</summary>
        ValueScaled,
        /// <summary>Later items start later.</summary>
        IndexScaled,
        /// <summary>Items start at random.</summary>
        Random
    }

    /// <summary>Where the gridlines are drawn.</summary>
    internal enum GridMode
    {
        /// <summary>No gridlines.</summary>
        None,
        /// <summary>Behind the series.</summary>
        BehindSeries,
        /// <summary>In front of the series.</summary>
        BeforeSeries
    }

    /// <summary>When the chart follows a change of its window.</summary>
    internal enum WindowResponse
    {
        /// <summary>When the user ends the gesture.</summary>
        Deferred,
        /// <summary>During the gesture.</summary>
        Immediate
    }

    /// <summary>What a drag on the chart does.</summary>
    public enum InteractionState
    {
        /// <summary>The chart decides.</summary>
        Auto,
        /// <summary>Nothing.</summary>
        None,
        /// <summary>Zoom to the dragged rectangle.</summary>
        DragZoom,
        /// <summary>Pan the window.</summary>
        DragPan
    }

    /// <summary>The shape of the markers of a series.</summary>
    internal enum MarkerType
    {
        /// <summary>Not set.</summary>
        Unset,
        /// <summary>No markers.</summary>
        None,
        /// <summary>Chosen by the series' index.</summary>
        Automatic,
        /// <summary>A circle.</summary>
        Circle,
        /// <summary>A triangle.</summary>
        Triangle,
        /// <summary>A pyramid.</summary>
        Pyramid,
        /// <summary>A square.</summary>
        Square,
        /// <summary>A diamond.</summary>
        Diamond,
        /// <summary>A pentagon.</summary>
        Pentagon,
        /// <summary>A hexagon.</summary>
        Hexagon,
        /// <summary>A four-pointed star.</summary>
        Tetragram,
        /// <summary>A five-pointed star.</summary>
        Pentagram,
        /// <summary>A six-pointed star.</summary>
        Hexagram
    }

    /// <summary>How a category spline meets its end points.</summary>
    internal enum SplineType
    {
        /// <summary>No curvature at the ends.</summary>
        Natural,
        /// <summary>Flat at the ends.</summary>
        Clamped
    }

    /// <summary>How a date-time category axis spaces its items.</summary>
    internal enum TimeAxisDisplayType
    {
        /// <summary>By date: items stand at distances in proportion to their dates.</summary>
        Continuous,
        /// <summary>In equal slots, in order of date.</summary>
        Discrete
    }
}

namespace Infragistics.Win.DataVisualization
{
    /// <summary>How a series plots an item whose value is unknown.</summary>
    public enum UnknownValuePlotting
    {
        /// <summary>Join the known neighbours.</summary>
        LinearInterpolate,
        /// <summary>Leave a gap.</summary>
        DontPlot
    }

    /// <summary>How a series is hit-tested.</summary>
    public enum SeriesHitTestMode
    {
        /// <summary>The chart decides.</summary>
        Auto,
        /// <summary>By computation on the shapes.</summary>
        Computational,
        /// <summary>By colour-encoded drawing.</summary>
        ColorEncoded
    }

    /// <summary>How fast the items of a series enter during a transition-in.</summary>
    public enum TransitionInSpeedType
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
    public enum GridMode
    {
        /// <summary>No gridlines.</summary>
        None,
        /// <summary>Behind the series.</summary>
        BehindSeries,
        /// <summary>In front of the series.</summary>
        BeforeSeries
    }

    /// <summary>When the chart follows a change of its window.</summary>
    public enum WindowResponse
    {
        /// <summary>When the user ends the gesture.</summary>
        Deferred,
        /// <summary>During the gesture.</summary>
        Immediate
    }

    /// <summary>The shape of the markers of a series.</summary>
    public enum MarkerType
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

    /// <summary>The trend line of a series.</summary>
    public enum TrendLineType
    {
        /// <summary>No trend line.</summary>
        None,
        /// <summary>Linear least-squares fit.</summary>
        LinearFit,
        /// <summary>Quadratic fit.</summary>
        QuadraticFit,
        /// <summary>Cubic fit.</summary>
        CubicFit,
        /// <summary>Quartic fit.</summary>
        QuarticFit,
        /// <summary>Quintic fit.</summary>
        QuinticFit,
        /// <summary>Logarithmic fit.</summary>
        LogarithmicFit,
        /// <summary>Exponential fit.</summary>
        ExponentialFit,
        /// <summary>Power-law fit.</summary>
        PowerLawFit,
        /// <summary>Simple moving average.</summary>
        SimpleAverage,
        /// <summary>Exponential moving average.</summary>
        ExponentialAverage,
        /// <summary>Modified moving average.</summary>
        ModifiedAverage,
        /// <summary>Cumulative moving average.</summary>
        CumulativeAverage,
        /// <summary>Weighted moving average.</summary>
        WeightedAverage
    }

    /// <summary>How the chart hit-tests its content.</summary>
    public enum ChartHitTestMode
    {
        /// <summary>The chart decides.</summary>
        Auto,
        /// <summary>By computation on the shapes.</summary>
        Computational,
        /// <summary>By colour-encoded drawing.</summary>
        ColorEncoded,
        /// <summary>Both, as each series prefers.</summary>
        Mixed,
        /// <summary>Both, computation first.</summary>
        MixedFavoringComputational
    }

    /// <summary>How a category spline meets its end points.</summary>
    public enum SplineType
    {
        /// <summary>No curvature at the ends.</summary>
        Natural,
        /// <summary>Flat at the ends.</summary>
        Clamped
    }

    /// <summary>How a date-time category axis spaces its items.</summary>
    public enum TimeAxisDisplayType
    {
        /// <summary>By date: items stand at distances in proportion to their dates.</summary>
        Continuous,
        /// <summary>In equal slots, in order of date.</summary>
        Discrete
    }

    /// <summary>Where a highlight is in its transition.</summary>
    public enum HighlightingState
    {
        /// <summary>Fully shown, not moving.</summary>
        Static,
        /// <summary>Growing towards fully shown.</summary>
        Inward,
        /// <summary>Fading away.</summary>
        Outward
    }
}

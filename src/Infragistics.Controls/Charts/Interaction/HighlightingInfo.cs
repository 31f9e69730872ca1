namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Where a highlight is in its transition.
    /// </summary>
    internal enum HighlightingState
    {
        /// <summary>Fully shown, not moving.</summary>
        Static,

        /// <summary>Growing towards fully shown.</summary>
        Inward,

        /// <summary>Fading away.</summary>
        Outward
    }

    /// <summary>
    /// What a series highlights: a range of its items (or their markers) and how far the highlight has come.
    /// </summary>
    internal class HighlightingInfo
    {
        /// <summary>Gets or sets the first item highlighted.</summary>
        public int StartIndex { get; set; }

        /// <summary>Gets or sets the last item highlighted.</summary>
        public int EndIndex { get; set; }

        /// <summary>Gets or sets the state of the transition.</summary>
        public HighlightingState State { get; set; }

        /// <summary>Gets or sets the strength of the highlight, from 0 (none) to 1 (full).</summary>
        public double Progress { get; set; }

        /// <summary>Gets or sets whether the markers of the items are highlighted rather than their shapes.</summary>
        public bool IsMarker { get; set; }

        /// <summary>Gets or sets the series highlighted.</summary>
        public Series Series { get; set; }

        /// <summary>
        /// Gets whether this highlights the same items as another.
        /// </summary>
        internal bool SameTarget(HighlightingInfo other)
        {
            return other != null && other.Series == this.Series && other.StartIndex == this.StartIndex && other.EndIndex == this.EndIndex && other.IsMarker == this.IsMarker;
        }
    }
}

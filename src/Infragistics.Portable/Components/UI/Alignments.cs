namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Horizontal placement of an element within its space.
    /// </summary>
    public enum HorizontalAlignment
    {
        /// <summary>At the left.</summary>
        Left,

        /// <summary>In the centre.</summary>
        Center,

        /// <summary>At the right.</summary>
        Right,

        /// <summary>Filling the width.</summary>
        Stretch
    }

    /// <summary>
    /// Vertical placement of an element within its space.
    /// </summary>
    public enum VerticalAlignment
    {
        /// <summary>At the top.</summary>
        Top,

        /// <summary>In the centre.</summary>
        Center,

        /// <summary>At the bottom.</summary>
        Bottom,

        /// <summary>Filling the height.</summary>
        Stretch
    }
}

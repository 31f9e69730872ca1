namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Whether an element is shown.
    /// </summary>
    public enum Visibility
    {
        /// <summary>The element is shown.</summary>
        Visible,

        /// <summary>The element is not shown and takes no space.</summary>
        Collapsed
    }
}

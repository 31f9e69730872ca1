namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// How a <see cref="CustomPaletteBrushScale"/> takes brushes from its palette.
    /// </summary>
    public enum BrushSelectionMode
    {
        /// <summary>The brush of the palette nearest the position is taken.</summary>
        Select,

        /// <summary>The two brushes of the palette around the position are blended.</summary>
        Interpolate
    }
}

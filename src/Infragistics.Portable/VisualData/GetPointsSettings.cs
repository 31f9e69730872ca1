namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// Options for listing the points of visual data.
    /// </summary>
    public class GetPointsSettings
    {
        /// <summary>
        /// Gets or sets whether the start points of path figures are left out.
        /// </summary>
        public bool IgnoreFigureStartPoint { get; set; }
    }
}

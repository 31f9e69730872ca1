namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Holds what the host platform provides to a chart's view: the factories of its tooltip
    /// containers and of its off-screen drawing surfaces.
    /// </summary>
    internal class SeriesViewerViewManager
    {
        /// <summary>
        /// Gets or sets the factory of the composite tooltip content.
        /// </summary>
        public CreateCompositeContentHandler CreateCompositeToolTipContent { get; set; }

        /// <summary>
        /// Gets or sets the factory of the tooltip container placed relative to the chart.
        /// </summary>
        public CreateCompositeContentHandler CreateRelativeToolTipContainer { get; set; }

        /// <summary>
        /// Gets or sets the factory of off-screen drawing surfaces.
        /// </summary>
        public CreateCustomRenderingContainerHandler CreateCustomRenderingContainer { get; set; }

        /// <summary>
        /// Gets or sets the factory of the drawing surfaces of legend badges.
        /// </summary>
        public CreateCustomRenderingContainerHandler CreateLegendBadgeContainer { get; set; }
    }
}

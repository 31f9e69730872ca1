namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as a smooth curve through its values.
    /// </summary>
    internal class SplineSeries : SplineSeriesBase
    {
        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            this.DrawLineShapes(context, false);
            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }
    }
}

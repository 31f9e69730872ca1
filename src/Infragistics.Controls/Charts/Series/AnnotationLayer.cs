namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the layers that annotate a chart over its series rather than show data of their own.
    /// </summary>
    internal abstract class AnnotationLayer : Series
    {
        /// <inheritdoc />
        public override bool IsAnnotationLayer
        {
            get { return true; }
        }

        /// <inheritdoc />
        public override bool IsUsableInLegend
        {
            get { return false; }
        }

        /// <inheritdoc />
        internal override SeriesView CreateView()
        {
            return new AnnotationLayerView(this);
        }
    }
}

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base of the layers that annotate a chart over its series, such as <see cref="ItemToolTipLayer"/>.
    /// </summary>
    public abstract class AnnotationLayer : Series
    {
        /// <summary>
        /// Wraps an engine annotation layer.
        /// </summary>
        internal AnnotationLayer(Infragistics.Controls.Charts.AnnotationLayer annotationLayerImpl)
            : base(annotationLayerImpl)
        {
        }
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view of an annotation layer.
    /// </summary>
    internal class AnnotationLayerView : SeriesView
    {
        /// <summary>
        /// Creates the view of a layer.
        /// </summary>
        public AnnotationLayerView(AnnotationLayer model)
            : base(model)
        {
        }

        /// <summary>
        /// Removes the layer's annotations from the chart now, until the mouse moves again.
        /// </summary>
        public void ClearImmediately()
        {
            ((AnnotationLayer)this.Model).HideAnnotations();
            this.Clear();
            if (this.Model.SeriesViewer != null)
            {
                this.Model.SeriesViewer.InvalidateChart();
                this.Model.SeriesViewer.Flush();
            }
        }
    }
}

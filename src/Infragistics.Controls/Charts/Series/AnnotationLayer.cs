using Infragistics.Portable;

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

        /// <summary>
        /// Gets that a layer draws without items of its own.
        /// </summary>
        internal override bool IsReadyToRender()
        {
            return true;
        }

        /// <summary>
        /// Follows the mouse over the chart: a pixel of the plot area, or null when it left.
        /// </summary>
        internal abstract void OnPointerMoved(Point pixel);

        /// <summary>
        /// Takes the layer's annotations away until the mouse moves again.
        /// </summary>
        internal abstract void HideAnnotations();
    }
}

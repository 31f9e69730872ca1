using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The container of a control that paints itself (its contents are child controls): its queued work runs in
    /// <see cref="OnRender"/>, called from the control's OnPaint; drawing on its contexts is kept but not painted.
    /// </summary>
    public class NonRenderingComponentProxy : GDIComponentProxy
    {
        /// <summary>
        /// Creates the container of the control.
        /// </summary>
        public NonRenderingComponentProxy(Control control)
            : base(control)
        {
        }

        /// <summary>
        /// Runs the queued work; called when the control paints.
        /// </summary>
        public void OnRender()
        {
            this.Flush();
        }

        /// <summary>
        /// Returns a new layer that is never painted.
        /// </summary>
        public override RenderingContext GetRenderingContext(bool isHitContext)
        {
            return base.GetRenderingContext(true);
        }
    }
}

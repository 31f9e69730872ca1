using System;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// An off-screen drawing surface (a legend badge, a scale) shown as a content: its visual is a control that paints
    /// the surface's drawing.
    /// </summary>
    public class RenderingContainer : CustomRenderingContainer
    {
        private readonly DVBaseControl surface;
        private RenderingContext context;

        /// <summary>
        /// Creates an empty surface.
        /// </summary>
        public RenderingContainer()
        {
            this.surface = new DVBaseControl() { Margin = Padding.Empty, Size = System.Drawing.Size.Empty };
            this.surface.Proxy = new GDIComponentProxy(this.surface);
            this.NativeContent = this.surface;
        }

        /// <inheritdoc/>
        public override void SetSize(int width, int height)
        {
            this.surface.Size = new System.Drawing.Size(Math.Max(0, width), Math.Max(0, height));
            this.surface.Proxy.OnResize(this.surface.Width, this.surface.Height);
        }

        /// <summary>
        /// Returns the context drawing on the surface (the same one each call).
        /// </summary>
        public override RenderingContext GetRenderingContext()
        {
            return this.context ?? (this.context = this.surface.Proxy.GetRenderingContext(false));
        }
    }
}

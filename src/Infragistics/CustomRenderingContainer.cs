namespace Infragistics
{
    /// <summary>
    /// An off-screen drawing surface that can be shown as a content (a legend badge, a scale).
    /// </summary>
    public abstract class CustomRenderingContainer : CustomContent
    {
        /// <summary>
        /// Sets the size in pixels.
        /// </summary>
        public abstract void SetSize(int width, int height);

        /// <summary>
        /// Returns the context drawing on the surface.
        /// </summary>
        public abstract RenderingContext GetRenderingContext();
    }
}

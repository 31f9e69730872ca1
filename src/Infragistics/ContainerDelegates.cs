namespace Infragistics
{
    /// <summary>
    /// Handles a change of a container's size.
    /// </summary>
    public delegate void ContainerSizeChangedEventHandler(double width, double height);

    /// <summary>
    /// Handles a change of a container's drawing.
    /// </summary>
    public delegate void ContainerInvalidatedEventHandler(IRenderer renderer);

    /// <summary>
    /// Creates an off-screen drawing surface.
    /// </summary>
    public delegate CustomRenderingContainer CreateCustomRenderingContainerHandler();

    /// <summary>
    /// Creates a host of custom contents (a tooltip, a legend).
    /// </summary>
    public delegate CompositeCustomContent CreateCompositeContentHandler();
}

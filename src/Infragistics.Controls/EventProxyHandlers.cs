using Infragistics.Portable;

namespace Infragistics.Controls
{
    /// <summary>
    /// Handles a mouse button pressed or released, or a drag, at a point of the container.
    /// </summary>
    public delegate void MouseHandler(Point point);

    /// <summary>
    /// Handles the mouse over a point of the container.
    /// </summary>
    public delegate void MouseOverHandler(Point point, bool onMouseMove, bool isFinger);

    /// <summary>
    /// Handles the pointer leaving the container at a point.
    /// </summary>
    public delegate void TouchHandler(Point point);

    /// <summary>
    /// Handles the mouse wheel turned at a point of the container by a number of notches (positive away from the user).
    /// </summary>
    public delegate void MouseWheelHandler(Point point, double delta);
}

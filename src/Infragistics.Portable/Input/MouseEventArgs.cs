using System;

namespace Infragistics.Portable.Input
{
    /// <summary>
    /// Describes a mouse event at a position.
    /// </summary>
    public class MouseEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the position of the mouse, in the control's coordinates.
        /// </summary>
        public Point Position { get; set; }
    }

    /// <summary>
    /// Describes a mouse button event at a position.
    /// </summary>
    public class MouseButtonEventArgs : MouseEventArgs
    {
    }
}

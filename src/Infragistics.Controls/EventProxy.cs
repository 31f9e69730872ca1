using Infragistics.Portable;
using Infragistics.Portable.Input;

namespace Infragistics.Controls
{
    /// <summary>
    /// The mouse events of a container, in its pixels. No event is raised while <see cref="IsInteractionDisabled"/>;
    /// a non-empty <see cref="Viewport"/> limits them to the points inside it (leaving it raises <see cref="OnMouseLeave"/>).
    /// </summary>
    public abstract class EventProxy
    {
        private bool isInside;
        private bool isDown;

        /// <summary>
        /// Creates a proxy without a viewport.
        /// </summary>
        protected EventProxy()
        {
            this.Viewport = Rect.Empty;
        }

        /// <summary>
        /// Raised when the mouse moves over the viewport with no left button held.
        /// </summary>
        public event MouseOverHandler OnMouseOver;

        /// <summary>
        /// Raised when the mouse leaves the viewport or the container.
        /// </summary>
        public event TouchHandler OnMouseLeave;

        /// <summary>
        /// Raised when the left button is pressed inside the viewport.
        /// </summary>
        public event MouseHandler OnMouseDown;

        /// <summary>
        /// Raised when the left button pressed inside the viewport is released.
        /// </summary>
        public event MouseHandler OnMouseUp;

        /// <summary>
        /// Raised when the mouse moves with the left button held since it was pressed inside the viewport.
        /// </summary>
        public event MouseHandler OnMouseDrag;

        /// <summary>
        /// Raised when the wheel turns over the viewport.
        /// </summary>
        public event MouseWheelHandler OnMouseWheel;

        /// <summary>
        /// Gets or sets the area where events are raised (empty for the whole container).
        /// </summary>
        public Rect Viewport { get; set; }

        /// <summary>
        /// Gets or sets whether no events are raised.
        /// </summary>
        public bool IsInteractionDisabled { get; set; }

        /// <summary>
        /// Gets the platform event being handled.
        /// </summary>
        public object OriginalEvent { get; protected set; }

        /// <summary>
        /// Gets the modifier keys held during the event being handled.
        /// </summary>
        public ModifierKeys ModifierKeys { get; protected set; }

        /// <summary>
        /// Stops raising events and drops the handlers.
        /// </summary>
        public virtual void Destroy()
        {
            this.OnMouseOver = null;
            this.OnMouseLeave = null;
            this.OnMouseDown = null;
            this.OnMouseUp = null;
            this.OnMouseDrag = null;
            this.OnMouseWheel = null;
        }

        /// <summary>
        /// Raises the events of a mouse move to the point.
        /// </summary>
        protected void RaiseMouseMove(Point point)
        {
            if (this.IsInteractionDisabled)
            {
                return;
            }

            if (this.isDown)
            {
                MouseHandler drag = this.OnMouseDrag;
                if (drag != null)
                {
                    drag(point);
                }

                return;
            }

            if (!this.Contains(point))
            {
                this.RaiseMouseLeave(point);
                return;
            }

            this.isInside = true;
            MouseOverHandler over = this.OnMouseOver;
            if (over != null)
            {
                over(point, true, false);
            }
        }

        /// <summary>
        /// Raises the events of the left button pressed at the point.
        /// </summary>
        protected void RaiseMouseDown(Point point)
        {
            if (this.IsInteractionDisabled || !this.Contains(point))
            {
                return;
            }

            this.isDown = true;
            MouseHandler handler = this.OnMouseDown;
            if (handler != null)
            {
                handler(point);
            }
        }

        /// <summary>
        /// Raises the events of the left button released at the point.
        /// </summary>
        protected void RaiseMouseUp(Point point)
        {
            bool wasDown = this.isDown;
            this.isDown = false;
            MouseHandler handler = this.OnMouseUp;
            if (wasDown && !this.IsInteractionDisabled && handler != null)
            {
                handler(point);
            }

            if (wasDown && !this.Contains(point))
            {
                this.RaiseMouseLeave(point);
            }
        }

        /// <summary>
        /// Raises <see cref="OnMouseLeave"/> if the mouse was inside the viewport (after the release of a drag).
        /// </summary>
        protected void RaiseMouseLeave(Point point)
        {
            if (this.isDown)
            {
                return;
            }

            bool wasInside = this.isInside;
            this.isInside = false;
            TouchHandler handler = this.OnMouseLeave;
            if (wasInside && !this.IsInteractionDisabled && handler != null)
            {
                handler(point);
            }
        }

        /// <summary>
        /// Raises <see cref="OnMouseWheel"/> for a turn of the wheel at the point.
        /// </summary>
        protected void RaiseMouseWheel(Point point, double delta)
        {
            MouseWheelHandler handler = this.OnMouseWheel;
            if (!this.IsInteractionDisabled && this.Contains(point) && handler != null)
            {
                handler(point, delta);
            }
        }

        private bool Contains(Point point)
        {
            return this.Viewport.IsEmpty || this.Viewport.Contains(point);
        }
    }
}

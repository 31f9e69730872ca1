using System;
using Infragistics.Portable;

namespace Infragistics
{
    /// <summary>
    /// Handles the change of a rectangle.
    /// </summary>
    public delegate void RectChangedEventHandler(object sender, RectChangedEventArgs e);

    /// <summary>
    /// The old and new values of a changed rectangle.
    /// </summary>
    public class RectChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the arguments of a change from <paramref name="oldRect"/> to <paramref name="newRect"/>.
        /// </summary>
        public RectChangedEventArgs(Rect oldRect, Rect newRect)
        {
            this.OldRect = oldRect;
            this.NewRect = newRect;
        }

        /// <summary>
        /// Creates a copy of other arguments.
        /// </summary>
        public RectChangedEventArgs(RectChangedEventArgs args)
            : this(args.OldRect, args.NewRect)
        {
        }

        /// <summary>
        /// Gets the rectangle before the change.
        /// </summary>
        public Rect OldRect { get; private set; }

        /// <summary>
        /// Gets the rectangle after the change.
        /// </summary>
        public Rect NewRect { get; private set; }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A tooltip window showing contents in a column, placed at screen points (a container's point plus its offsets)
    /// and kept on the screen.
    /// </summary>
    public class CompositeTooltipProxy : CompositeCustomContent
    {
        private readonly Control owner;
        private TooltipWindow window;

        /// <summary>
        /// Creates a hidden tooltip for the control.
        /// </summary>
        public CompositeTooltipProxy(Control owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Raised each time the hidden tooltip is about to show.
        /// </summary>
        public event TooltipShowingEventHandler ProxyTooltipShowing;

        /// <inheritdoc/>
        public override bool IsOpen
        {
            get { return this.window != null && this.window.Visible; }
        }

        private TooltipWindow Window
        {
            get
            {
                if (this.window == null)
                {
                    this.window = new TooltipWindow();
                    this.window.Column.ShowChildren(this);
                    this.window.Fit();
                }

                return this.window;
            }
        }

        /// <summary>
        /// Raises <see cref="ProxyTooltipShowing"/> and, unless cancelled, shows the window.
        /// </summary>
        public override void EnsureShown()
        {
            CustomContent first = this.GetChildContentAtIndex(0);
            if (!this.IsOpen)
            {
                TooltipShowingEventArgs args = new TooltipShowingEventArgs(first != null ? first.Context : null, this.Window.Column);
                TooltipShowingEventHandler handler = this.ProxyTooltipShowing;
                if (handler != null)
                {
                    handler(this, args);
                }

                if (args.Cancel)
                {
                    this.EnsureHidden();
                    return;
                }

                if (this.Window.Owner == null)
                {
                    this.Window.Owner = this.owner.FindForm();
                }

                this.Window.Fit();
                this.Window.Show();
            }
        }

        /// <inheritdoc/>
        public override void EnsureHidden()
        {
            if (this.IsOpen)
            {
                this.window.Hide();
            }
        }

        /// <summary>
        /// Moves the window's top left corner to the screen point, shifted back onto the screen when it would overflow.
        /// </summary>
        public override void UpdatePosition(double x, double y)
        {
            System.Drawing.Point point = new System.Drawing.Point((int)x, (int)y);
            System.Drawing.Rectangle area = Screen.FromPoint(point).WorkingArea;
            Size size = this.Window.Size;
            this.Window.Location = new System.Drawing.Point(
                Math.Max(area.Left, Math.Min(point.X, area.Right - size.Width)), Math.Max(area.Top, Math.Min(point.Y, area.Bottom - size.Height)));
        }

        /// <summary>
        /// Closes the window; the contents' own controls are kept.
        /// </summary>
        public override void Destroy()
        {
            if (this.window != null)
            {
                this.window.Column.Release();
                this.window.Dispose();
                this.window = null;
            }
        }

        /// <summary>
        /// Shows the children's current controls and fits the window around them.
        /// </summary>
        protected override void OnChildContentChanged()
        {
            if (this.window != null)
            {
                this.window.Column.ShowChildren(this);
                this.window.Fit();
            }
        }
    }
}

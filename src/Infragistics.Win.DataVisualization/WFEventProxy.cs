using System;
using System.Windows.Forms;
using Infragistics.Controls;
using PModifierKeys = Infragistics.Portable.Input.ModifierKeys;
using PPoint = Infragistics.Portable.Point;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Turns the mouse events of a WinForms control into <see cref="EventProxy"/> events, at the control's client points.
    /// </summary>
    public class WFEventProxy : EventProxy
    {
        private Control control;
        private PPoint lastPoint = new PPoint(0, 0);

        /// <summary>
        /// Listens to the mouse events of the control.
        /// </summary>
        public WFEventProxy(Control control)
        {
            this.control = control;
            control.MouseMove += this.OnControlMouseMove;
            control.MouseDown += this.OnControlMouseDown;
            control.MouseUp += this.OnControlMouseUp;
            control.MouseLeave += this.OnControlMouseLeave;
            control.MouseWheel += this.OnControlMouseWheel;
        }

        /// <summary>
        /// Stops listening to the control and drops the handlers.
        /// </summary>
        public override void Destroy()
        {
            if (this.control != null)
            {
                this.control.MouseMove -= this.OnControlMouseMove;
                this.control.MouseDown -= this.OnControlMouseDown;
                this.control.MouseUp -= this.OnControlMouseUp;
                this.control.MouseLeave -= this.OnControlMouseLeave;
                this.control.MouseWheel -= this.OnControlMouseWheel;
                this.control = null;
            }

            base.Destroy();
        }

        private PPoint Begin(EventArgs e)
        {
            this.OriginalEvent = e;
            Keys keys = Control.ModifierKeys;
            this.ModifierKeys = ((keys & Keys.Alt) != 0 ? PModifierKeys.Alt : PModifierKeys.None)
                | ((keys & Keys.Control) != 0 ? PModifierKeys.Control : PModifierKeys.None)
                | ((keys & Keys.Shift) != 0 ? PModifierKeys.Shift : PModifierKeys.None);
            MouseEventArgs mouse = e as MouseEventArgs;
            if (mouse != null)
            {
                this.lastPoint = new PPoint(mouse.X, mouse.Y);
            }

            return this.lastPoint;
        }

        private void OnControlMouseMove(object sender, MouseEventArgs e)
        {
            this.RaiseMouseMove(this.Begin(e));
        }

        private void OnControlMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.RaiseMouseDown(this.Begin(e));
            }
        }

        private void OnControlMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PPoint point = this.Begin(e);
                this.RaiseMouseUp(point);
                if (this.control != null && !this.control.ClientRectangle.Contains(e.Location))
                {
                    this.RaiseMouseLeave(point);
                }
            }
        }

        private void OnControlMouseLeave(object sender, EventArgs e)
        {
            this.RaiseMouseLeave(this.Begin(e));
        }

        private void OnControlMouseWheel(object sender, MouseEventArgs e)
        {
            this.RaiseMouseWheel(this.Begin(e), e.Delta / 120.0);
        }
    }
}

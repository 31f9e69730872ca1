using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The base of the charts: a double buffered control whose <see cref="Proxy"/> paints the engine's layers and
    /// follows the control's size.
    /// </summary>
    [ToolboxItem(false)]
    public class DVBaseControl : Control, ISupportInitialize
    {
        /// <summary>
        /// Creates a double buffered control that paints itself.
        /// </summary>
        public DVBaseControl()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Gets or sets the container the engine draws on.
        /// </summary>
        internal GDIComponentProxy Proxy { get; set; }

        /// <summary>
        /// Gets whether the control is between <see cref="BeginInit"/> and <see cref="EndInit"/>.
        /// </summary>
        internal bool IsInitializing { get; private set; }

        /// <summary>
        /// Gets whether the control is on a designer surface.
        /// </summary>
        internal bool IsDesignMode
        {
            get { return this.DesignMode; }
        }

        /// <summary>
        /// Starts the initialization of the control.
        /// </summary>
        public void BeginInit()
        {
            this.IsInitializing = true;
        }

        /// <summary>
        /// Ends the initialization of the control and calls OnEndInit.
        /// </summary>
        public void EndInit()
        {
            this.IsInitializing = false;
            this.OnEndInit();
        }

        /// <summary>
        /// Draws the control at the size of the image (in logical pixels: the image size over the ratio) into the image.
        /// </summary>
        public void SaveTo(Image image, double pixelScalingRatio = 1.0)
        {
            if (!(pixelScalingRatio > 0))
            {
                throw new ArgumentOutOfRangeException("pixelScalingRatio");
            }

            this.OnSaving(image.Size, pixelScalingRatio);
            try
            {
                this.FlushActions();
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(this.BackColor);
                    g.ScaleTransform((float)pixelScalingRatio, (float)pixelScalingRatio);
                    if (this.Proxy != null)
                    {
                        this.Proxy.Render(g);
                    }
                }
            }
            finally
            {
                this.OnSaved();
            }
        }

        /// <summary>
        /// Called when the initialization ended: paints again.
        /// </summary>
        internal virtual void OnEndInit()
        {
            this.Invalidate();
        }

        /// <summary>
        /// Runs the engine's queued work; called before painting and before saving an image.
        /// </summary>
        protected virtual void FlushActions()
        {
            if (this.Proxy != null)
            {
                this.Proxy.Flush();
            }
        }

        /// <summary>
        /// Called before an image is saved: sizes the container to the image's logical size.
        /// </summary>
        protected virtual void OnSaving(Size size, double pixelScalingRatio)
        {
            if (this.Proxy != null)
            {
                this.Proxy.OnResize(size.Width / pixelScalingRatio, size.Height / pixelScalingRatio);
            }
        }

        /// <summary>
        /// Called after an image was saved: sizes the container back to the control.
        /// </summary>
        protected virtual void OnSaved()
        {
            if (this.Proxy != null)
            {
                this.Proxy.OnResize(this.Width, this.Height);
            }
        }

        /// <summary>
        /// Paints the background, then runs the queued work and paints the layers.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Proxy != null)
            {
                this.FlushActions();
                this.Proxy.Render(e.Graphics);
            }
        }

        /// <summary>
        /// Sizes the container to the control.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (this.Proxy != null)
            {
                this.Proxy.OnResize(this.Width, this.Height);
            }
        }

        /// <summary>
        /// Releases the container's drawing and timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.Proxy != null)
            {
                this.Proxy.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}

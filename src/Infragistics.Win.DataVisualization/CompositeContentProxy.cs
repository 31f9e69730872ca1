using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Shows contents (legend items) in a column inside a control, at its top left corner unless moved.
    /// </summary>
    public class CompositeContentProxy : CompositeCustomContent
    {
        private readonly ContentColumn column = new ContentColumn();

        /// <summary>
        /// Creates a hidden host inside the control.
        /// </summary>
        public CompositeContentProxy(Control owner)
        {
            this.Owner = owner;
            this.column.Visible = false;
        }

        /// <summary>
        /// Gets the control the contents are shown in.
        /// </summary>
        protected Control Owner { get; private set; }

        /// <summary>
        /// Gets whether the contents are shown.
        /// </summary>
        public override bool IsOpen
        {
            get { return !this.column.IsDisposed && this.column.Parent == this.Owner && this.column.Visible; }
        }

        /// <summary>
        /// Gets the panel showing the contents.
        /// </summary>
        internal ContentColumn Column
        {
            get { return this.column; }
        }

        /// <inheritdoc/>
        public override void EnsureShown()
        {
            if (this.column.IsDisposed)
            {
                return;
            }

            if (this.column.Parent != this.Owner)
            {
                this.Owner.Controls.Add(this.column);
            }

            this.column.Visible = true;
        }

        /// <inheritdoc/>
        public override void EnsureHidden()
        {
            if (!this.column.IsDisposed)
            {
                this.column.Visible = false;
            }
        }

        /// <summary>
        /// Moves the contents to the point of the control's client area.
        /// </summary>
        public override void UpdatePosition(double x, double y)
        {
            if (!this.column.IsDisposed)
            {
                this.column.Location = new System.Drawing.Point((int)x, (int)y);
            }
        }

        /// <summary>
        /// Removes the contents from the control; their own controls are kept.
        /// </summary>
        public override void Destroy()
        {
            if (!this.column.IsDisposed)
            {
                this.column.Release();
            }
        }

        /// <inheritdoc/>
        protected override void OnChildContentChanged()
        {
            if (!this.column.IsDisposed)
            {
                this.column.ShowChildren(this);
            }
        }
    }
}

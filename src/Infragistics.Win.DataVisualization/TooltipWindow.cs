using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A borderless top-most window, shown without taking the focus, holding a column of contents.
    /// </summary>
    internal class TooltipWindow : Form
    {
        /// <summary>
        /// Creates the hidden window.
        /// </summary>
        public TooltipWindow()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.BackColor = SystemColors.Info;
            this.ForeColor = SystemColors.InfoText;
            this.Padding = new Padding(3);
            this.Column = new ContentColumn();
            this.Controls.Add(this.Column);
        }

        /// <summary>
        /// Gets the column of contents.
        /// </summary>
        public ContentColumn Column { get; private set; }

        /// <summary>
        /// Gets that showing the window does not activate it.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// Sizes the window around its contents.
        /// </summary>
        public void Fit()
        {
            Size size = this.Column.PreferredSize;
            this.Column.Location = new System.Drawing.Point(this.Padding.Left, this.Padding.Top);
            this.ClientSize = new Size(
                System.Math.Max(1, size.Width + this.Padding.Horizontal), System.Math.Max(1, size.Height + this.Padding.Vertical));
        }

        /// <summary>
        /// Draws a one pixel border.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.InfoText, 0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A tooltip drawn inside a control, placed at points of the control's client area and kept within it.
    /// </summary>
    public class RelativeTooltipProxy : CompositeContentProxy
    {
        /// <summary>
        /// Creates a hidden tooltip inside the control.
        /// </summary>
        public RelativeTooltipProxy(Control owner)
            : base(owner)
        {
            this.Column.BackColor = SystemColors.Info;
            this.Column.ForeColor = SystemColors.InfoText;
            this.Column.BorderStyle = BorderStyle.FixedSingle;
            this.Column.Padding = new Padding(2);
        }

        /// <summary>
        /// Shows the tooltip above the control's other children.
        /// </summary>
        public override void EnsureShown()
        {
            base.EnsureShown();
            if (!this.Column.IsDisposed)
            {
                this.Column.BringToFront();
            }
        }

        /// <summary>
        /// Moves the tooltip to the point of the control's client area, shifted back inside the control when it would overflow.
        /// </summary>
        public override void UpdatePosition(double x, double y)
        {
            Size size = this.Column.IsDisposed ? Size.Empty : this.Column.PreferredSize;
            base.UpdatePosition(
                Math.Max(0, Math.Min(x, this.Owner.ClientSize.Width - size.Width)),
                Math.Max(0, Math.Min(y, this.Owner.ClientSize.Height - size.Height)));
        }
    }
}

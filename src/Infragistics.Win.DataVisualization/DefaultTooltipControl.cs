using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The default tooltip of a slice: a swatch of its colour and its text.
    /// </summary>
    public class DefaultTooltipControl : Label
    {
        private Color swatch = Color.Transparent;

        /// <summary>
        /// Creates the tooltip control.
        /// </summary>
        public DefaultTooltipControl()
        {
            this.AutoSize = true;
            this.BackColor = Color.White;
            this.Padding = new Padding(18, 3, 4, 3);
        }

        /// <summary>Shows a text after a swatch of a colour.</summary>
        internal void SetContent(string text, Color color)
        {
            this.Text = text;
            this.swatch = color;
            this.Invalidate();
        }

        /// <summary>Draws the text and the swatch.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (SolidBrush brush = new SolidBrush(this.swatch))
            {
                e.Graphics.FillRectangle(brush, 3, (this.Height - 12) / 2, 12, 12);
            }
        }
    }
}

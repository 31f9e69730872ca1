using System;
using System.Windows.Forms;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The content of one legend item: a surface its legend template draws the badge and text on, sized by the template;
    /// the mouse over it raises its legend's item mouse events.
    /// </summary>
    internal class LegendItemContent : RenderingContainer
    {
        private Infragistics.Portable.Point position = new Infragistics.Portable.Point(0, 0);

        /// <summary>
        /// Creates the content with its surface.
        /// </summary>
        public LegendItemContent()
        {
            Control surface = (Control)this.NativeContent;
            surface.MouseEnter += (o, e) => this.OnMouse(LegendItemMouseAction.Enter, null);
            surface.MouseLeave += (o, e) => this.OnMouse(LegendItemMouseAction.Leave, null);
            surface.MouseMove += (o, e) => this.OnMouse(LegendItemMouseAction.Move, e);
            surface.MouseDown += (o, e) => this.OnMouse(LegendItemMouseAction.LeftButtonDown, e);
            surface.MouseUp += (o, e) => this.OnMouse(LegendItemMouseAction.LeftButtonUp, e);
        }

        /// <summary>
        /// Tells the legend of the shown item about a mouse action, at its place in the legend's item column (left buttons only).
        /// </summary>
        private void OnMouse(LegendItemMouseAction action, MouseEventArgs e)
        {
            Control surface = (Control)this.NativeContent;
            if (e != null)
            {
                if (e.Button != MouseButtons.Left && action != LegendItemMouseAction.Move)
                {
                    return;
                }

                this.position = new Infragistics.Portable.Point(surface.Left + e.X, surface.Top + e.Y);
            }

            DataContext context = this.Context as DataContext;
            ItemLegend legend = Infragistics.Controls.Charts.LegendBase.Of(context) as ItemLegend;
            if (legend != null)
            {
                legend.OnItemMouse(context, action, new Infragistics.Portable.Point(this.position.X, this.position.Y));
            }
        }
    }
}

using System;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>Lets a caller replace the tooltip content of a series item.</summary>
    public delegate void ChartTooltipContentHandler(object sender, ChartTooltipContentEventArgs e);

    /// <summary>
    /// The arguments of a tooltip about to show: the item, its series and the content to show.
    /// </summary>
    public class ChartTooltipContentEventArgs : EventArgs
    {
        internal ChartTooltipContentEventArgs(object item, Series series, Control content)
        {
            this.Item = item;
            this.Series = series;
            this.Content = content;
        }

        /// <summary>Gets the data item.</summary>
        public object Item { get; private set; }

        /// <summary>Gets the series of the item.</summary>
        public Series Series { get; private set; }

        /// <summary>Gets or sets the control the tooltip shows.</summary>
        public Control Content { get; set; }
    }

    /// <summary>
    /// The tooltip content of a series: a label with the series' title and the item's label, which
    /// a TooltipContentUpdating handler may replace.
    /// </summary>
    internal class ChartTooltipContent : Infragistics.CustomContent
    {
        private Label label;

        /// <summary>Gets or sets the handler that may replace the content.</summary>
        internal ChartTooltipContentHandler GetContent { get; set; }

        /// <summary>
        /// Shows a data context: the label (kept from one update to the next) takes the series' title and the
        /// item's label, then the handler may replace it.
        /// </summary>
        public override void UpdateContent(object context, Infragistics.CustomContentUpdateInfo info)
        {
            base.UpdateContent(context, info);
            DataContext data = context as DataContext;
            Infragistics.Controls.Charts.Series engineSeries = data != null ? data.Series as Infragistics.Controls.Charts.Series : null;
            Label label = this.label = this.label ?? new Label { AutoSize = true };
            label.Text = string.Empty;
            if (data != null)
            {
                string title = engineSeries != null && engineSeries.Title != null ? Convert.ToString(engineSeries.Title, CultureInfo.CurrentCulture) + ": " : string.Empty;
                label.Text = title + Convert.ToString(data.ItemLabel, CultureInfo.CurrentCulture);
            }

            ChartTooltipContentEventArgs args = new ChartTooltipContentEventArgs(
                data != null ? data.Item : null, engineSeries != null ? engineSeries.ExternalObject as Series : null, label);
            if (this.GetContent != null)
            {
                this.GetContent(this, args);
            }

            this.IsNewNativeContent = !object.ReferenceEquals(this.NativeContent, args.Content);
            this.NativeContent = args.Content;
        }
    }
}

using System;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The content of a slice's tooltip: the default control, or what the handler gives.
    /// </summary>
    internal class DoughnutChartTooltipContent : Infragistics.CustomContent
    {
        /// <summary>Gets or sets the control updated for each slice.</summary>
        internal Control CurrentContent { get; set; }

        /// <summary>Gets or sets the handler that may replace the control.</summary>
        internal DoughnutChartTooltipContentHandler GetDoughnutChartContent { get; set; }

        /// <summary>Shows the slice of the context: its label and its share of the ring.</summary>
        public override void UpdateContent(object context, Infragistics.CustomContentUpdateInfo info)
        {
            base.UpdateContent(context, info);
            PieSliceDataContext data = context as PieSliceDataContext;
            Slice slice = data != null ? data.Slice : null;
            DefaultTooltipControl control = this.CurrentContent as DefaultTooltipControl;
            if (slice != null && control != null)
            {
                string label = slice.Label != null ? slice.Label.Label.Text : Convert.ToString(data.Item, CultureInfo.CurrentCulture);
                double share = (slice.EndAngle - slice.StartAngle) / 360;
                control.SetContent(label + " (" + share.ToString("P1", CultureInfo.CurrentCulture) + ")",
                    data.ItemBrush != null ? GDIConvert.ToColor(data.ItemBrush.Color, 1) : System.Drawing.Color.Transparent);
            }

            ChartObject series = data != null ? data.Series as ChartObject : null;
            DoughnutChartTooltipContentEventArgs args = new DoughnutChartTooltipContentEventArgs(
                data != null ? data.Item : null, series != null ? series.ExternalObject as RingSeriesBase : null, this.CurrentContent);
            if (this.GetDoughnutChartContent != null)
            {
                this.GetDoughnutChartContent(this, args);
            }

            this.IsNewNativeContent = !object.ReferenceEquals(this.NativeContent, args.Content);
            this.NativeContent = args.Content;
            if (args.Content != null)
            {
                args.Content.Visible = true;
            }
        }

        /// <summary>Hides the control shown.</summary>
        internal void EnsureHidden()
        {
            Control control = this.NativeContent as Control;
            if (control != null)
            {
                control.Visible = false;
            }
        }

        /// <summary>Releases the default control.</summary>
        internal void Destroy()
        {
            if (this.CurrentContent != null)
            {
                this.CurrentContent.Dispose();
                this.CurrentContent = null;
            }
        }
    }
}

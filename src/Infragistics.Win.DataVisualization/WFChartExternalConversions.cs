using System.Drawing;
using Infragistics.Controls.Charts;
using Infragistics.Portable;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The chart engine's conversions done with System.Drawing.
    /// </summary>
    internal class WFChartExternalConversions : ChartExternalConversions
    {
        private static readonly Graphics Measurer = Graphics.FromImage(new Bitmap(1, 1));

        /// <summary>
        /// Measures the text with GDI+ as the renderer draws it.
        /// </summary>
        public override double MeasureTextWidth(string text, FontInfo font)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            lock (Measurer)
            {
                using (Font gdiFont = FontUtil.ToFont(font ?? FontUtil.GetFont(null)))
                {
                    return Measurer.MeasureString(text, gdiFont, PointF.Empty, StringFormat.GenericTypographic).Width;
                }
            }
        }
    }
}

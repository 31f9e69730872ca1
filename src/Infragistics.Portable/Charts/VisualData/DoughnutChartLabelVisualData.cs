/*
 * Carries one doughnut label's value, size and position, can convert its geometry into fractions
 * of a viewport, and writes it as object-literal text.
 */
using System;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Charts.VisualData
{
    [DontObfuscate]
    public class DoughnutChartLabelVisualData
    {
        public Object LabelValue { get; set; }
        public Size LabelSize { get; set; }
        public Point LabelPosition { get; set; }

        public void ScaleByViewport(Rect viewport)
        {
            // Maps the viewport onto the unit square. With Left 100, Top 50, Width 200 and Height
            // 100, position (200, 100) becomes (0.5, 0.5), and a label 40 wide becomes 0.2 wide.
            this.LabelPosition = new Point((this.LabelPosition.X - viewport.Left) / viewport.Width, (this.LabelPosition.Y - viewport.Top) / viewport.Height);
            this.LabelSize = new Size(this.LabelSize.Width / viewport.Width, this.LabelSize.Height / viewport.Height);
        }

        public string Serialize()
        {
            return "{ labelValue: " + VisualDataSerializer.Serialize(Convert.ToString(this.LabelValue)) + ", labelSize: { width: " + VisualDataSerializer.Serialize(this.LabelSize.Width) + ", height: " + VisualDataSerializer.Serialize(this.LabelSize.Height) + "}, labelPosition: " + VisualDataSerializer.Serialize(this.LabelPosition) + "}";
        }
    }
}

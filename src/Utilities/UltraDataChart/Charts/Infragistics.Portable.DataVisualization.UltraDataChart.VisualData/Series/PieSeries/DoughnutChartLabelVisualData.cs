using System;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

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
            this.LabelPosition = new Point((this.LabelPosition.X - viewport.Left) / viewport.Width, (this.LabelPosition.Y - viewport.Top) / viewport.Height);
            this.LabelSize = new Size(this.LabelSize.Width / viewport.Width, this.LabelSize.Height / viewport.Height);
        }

        public string Serialize()
        {
            return "{ labelValue: '" + this.LabelValue + "', labelSize: { width: " + this.LabelSize.Width + ", height: " + this.LabelSize.Height + "}, labelPosition: { x: " + this.LabelPosition.X + ", y: " + this.LabelPosition.Y + "}}";
        }
    }
}

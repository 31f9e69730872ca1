using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// A label drawn along an axis.
    /// </summary>
    [DontObfuscate]
    public class AxisLabelVisualData
    {
        /// <summary>
        /// Creates label data.
        /// </summary>
        public AxisLabelVisualData()
        {
            this.Appearance = new LabelAppearanceData();
        }

        /// <summary>
        /// Gets or sets the value the label shows.
        /// </summary>
        public object LabelValue { get; set; }

        /// <summary>
        /// Gets or sets the position of the label's top left corner.
        /// </summary>
        public Point LabelPosition { get; set; }

        /// <summary>
        /// Gets or sets the text and look of the label.
        /// </summary>
        public LabelAppearanceData Appearance { get; set; }

        /// <summary>
        /// Makes the position along the axis relative to the viewport: X for horizontal axes, Y for vertical ones.
        /// </summary>
        public void ScaleByViewport(Rect viewport, bool scaleX)
        {
            if (this.LabelPosition == null)
            {
                return;
            }

            this.LabelPosition = scaleX
                ? new Point((this.LabelPosition.X - viewport.Left) / viewport.Width, this.LabelPosition.Y)
                : new Point(this.LabelPosition.X, (this.LabelPosition.Y - viewport.Top) / viewport.Height);
        }

        /// <summary>
        /// Serializes the label to a javascript presentation.
        /// </summary>
        public string Serialize()
        {
            return "{ labelValue: " + VisualDataSerializer.Serialize(this.LabelValue == null ? null : this.LabelValue.ToString()) +
                ", labelPosition: " + VisualDataSerializer.Serialize(this.LabelPosition) +
                ", appearance: " + (this.Appearance != null ? this.Appearance.Serialize() : "null") + " }";
        }
    }
}

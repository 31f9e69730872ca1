using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Shapes;
using UnknownValuePlotting = Infragistics.Win.DataVisualization.UnknownValuePlotting;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A scatter series that joins its items' points with straight lines, in item order.
    /// </summary>
    internal class ScatterLineSeries : ScatterBase
    {
        public static readonly DependencyProperty UnknownValuePlottingProperty = Register("UnknownValuePlotting", typeof(UnknownValuePlotting), UnknownValuePlotting.DontPlot);

        /// <summary>Gets or sets whether the line breaks at unknown values or joins across them.</summary>
        public UnknownValuePlotting UnknownValuePlotting { get { return (UnknownValuePlotting)this.GetValue(UnknownValuePlottingProperty); } set { this.SetValue(UnknownValuePlottingProperty, value); } }

        /// <inheritdoc />
        internal override void RenderPoints(RenderingContext context, Point[] pixels)
        {
            bool interpolate = this.UnknownValuePlotting == UnknownValuePlotting.LinearInterpolate;
            Path line = new Path { Data = AnchoredCategorySeries.RunsGeometry(GetRuns(pixels, interpolate), false, 0, false), Stroke = this.ActualBrush, StrokeThickness = this.Thickness };
            this.DrawShape(context, line, "line");
            this.DrawMarkers(context, pixels);
        }
    }
}

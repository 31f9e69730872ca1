using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as the area between its values and the value axis' reference value.
    /// </summary>
    internal class AreaSeries : HorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Includes the reference value, which the area is filled down to.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            AxisRange range = base.GetRange(axis);
            if (range == null || axis != this.ValueAxis)
            {
                return range;
            }

            double reference = this.ValueAxis.ReferenceValue;
            return this.ValueAxis.IsLogarithmic ? range : new AxisRange(Math.Min(range.Minimum, reference), Math.Max(range.Maximum, reference));
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            double[] values = this.Values;
            List<List<int>> indices;
            List<List<Point>> runs = this.GetValueRuns(values, out indices).Select(this.Flatten).ToList();
            double baseline = this.GetReferencePixel();
            Path area = new Path
            {
                Data = RunsGeometry(runs, true, baseline, false),
                Fill = this.ActualBrush,
                Opacity = this.ActualAreaFillOpacity * this.Opacity
            };
            this.DrawShape(context, area, "area");
            Path line = new Path { Data = RunsGeometry(runs, false, baseline, false), Stroke = this.ActualOutline, StrokeThickness = this.Thickness };
            this.DrawShape(context, line, "line");
            this.DrawMarkers(context, values);
            this.DrawTrendLine(context);
        }

        /// <summary>
        /// Hits anywhere between the value and the reference value of the nearest item.
        /// </summary>
        internal override bool HitTestIndex(int index, Point pixel)
        {
            double value = this.GetItemValue(index);
            if (double.IsNaN(value))
            {
                return false;
            }

            double top = this.ItemPoint(index, value).Y;
            double baseline = this.GetReferencePixel();
            return pixel.Y >= Math.Min(top, baseline) - HitTolerance && pixel.Y <= Math.Max(top, baseline) + HitTolerance;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the fragment series: category series drawn through their values as straight lines.
    /// </summary>
    internal abstract class FragmentBase : HorizontalAnchoredCategorySeries
    {
        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            RenderValues(this, context, false, false, false);
        }

        /// <summary>
        /// Draws a series' values as a line, or as an area down to the reference value outlined along
        /// them, straight or as splines, with its markers and trend line.
        /// </summary>
        internal static void RenderValues(AnchoredCategorySeries series, RenderingContext context, bool filled, bool spline, bool clamped)
        {
            double[] values = series.Values;
            List<List<int>> indices;
            List<List<Point>> runs = series.GetValueRuns(values, out indices);
            if (filled)
            {
                double baseline = series.GetReferencePixel();
                List<PathFigure> bands = runs.Select(r => BandHelper.Band(r, r.Select(p => new Point(p.X, baseline)).ToList(), spline, clamped)).ToList();
                Path area = new Path { Data = new PathGeometry { Figures = bands }, Fill = series.ActualBrush, Opacity = series.ActualAreaFillOpacity * series.Opacity };
                series.DrawShape(context, area, "area");
            }

            List<PathFigure> lines = runs.Select(r => BandHelper.Line(r, spline, clamped)).ToList();
            Path line = new Path { Data = new PathGeometry { Figures = lines }, Stroke = filled ? series.ActualOutline : series.ActualBrush, StrokeThickness = series.Thickness };
            series.DrawShape(context, line, "line");
            series.DrawMarkers(context, values);
            series.DrawTrendLine(context);
        }
    }
}

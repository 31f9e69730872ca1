using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A range series drawn as the band between the low and the high values, outlined along both.
    /// </summary>
    internal class RangeAreaSeries : HorizontalRangeCategorySeries
    {
        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            double[] lows = this.Lows, highs = this.Highs;
            List<PathFigure> bands = new List<PathFigure>(), lines = new List<PathFigure>();
            foreach (List<int> run in BandHelper.KnownRuns(lows, highs))
            {
                List<Point> tops = run.Select(i => this.ItemPoint(i, highs[i])).ToList();
                List<Point> bottoms = run.Select(i => this.ItemPoint(i, lows[i])).ToList();
                bands.Add(BandHelper.Band(tops, bottoms, false, false));
                lines.Add(BandHelper.Line(tops, false, false));
                lines.Add(BandHelper.Line(bottoms, false, false));
            }

            Path area = new Path { Data = new PathGeometry { Figures = bands }, Fill = this.ActualBrush, Opacity = this.ActualAreaFillOpacity * this.Opacity };
            this.DrawShape(context, area, "area");
            Path outline = new Path { Data = new PathGeometry { Figures = lines }, Stroke = this.ActualOutline, StrokeThickness = this.Thickness };
            this.DrawShape(context, outline, "line");
        }
    }
}

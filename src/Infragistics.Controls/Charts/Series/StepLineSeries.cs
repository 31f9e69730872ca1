using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as steps: from each value along the category axis to the next item,
    /// then along the value axis to its value.
    /// </summary>
    internal class StepLineSeries : HorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Makes the steps through a run of item points: two segments between neighbours, first along
        /// the category axis (horizontal unless the category axis is vertical), then along the value axis.
        /// </summary>
        internal static PathFigure StepFigure(IList<Point> run, bool vertical)
        {
            PathFigure figure = new PathFigure { StartPoint = run[0] };
            for (int i = 1; i < run.Count; i++)
            {
                Point corner = vertical ? new Point(run[i - 1].X, run[i].Y) : new Point(run[i].X, run[i - 1].Y);
                figure.Segments.Add(new LineSegment { Point = corner });
                figure.Segments.Add(new LineSegment { Point = run[i] });
            }

            return figure;
        }

        /// <inheritdoc />
        internal override PathFigure LineFigure(List<Point> run)
        {
            return StepFigure(run, this.CategoryAxis.IsVertical);
        }

        /// <inheritdoc />
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            this.DrawLineShapes(context, false);
            this.DrawMarkers(context, this.Values);
            this.DrawTrendLine(context);
        }
    }
}

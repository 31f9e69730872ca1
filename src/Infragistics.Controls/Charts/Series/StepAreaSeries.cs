using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A category series drawn as the area between steps through its values and the reference value.
    /// </summary>
    internal class StepAreaSeries : AreaSeries
    {
        /// <inheritdoc />
        internal override PathFigure LineFigure(List<Point> run)
        {
            return StepLineSeries.StepFigure(run, this.CategoryAxis.IsVertical);
        }
    }
}

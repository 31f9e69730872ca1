using System;
using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the polar series that join their items' points in item order: straight, or along the
    /// angle and radius between them when UseCartesianInterpolation is off.
    /// </summary>
    internal abstract class PolarLineSeriesBase : PolarBase
    {
        private const double InterpolationStep = Math.PI / 90;

        /// <summary>
        /// Gets the runs of points to join, breaking at unknown values unless they are interpolated.
        /// </summary>
        internal List<List<Point>> GetLineRuns(Point[] pixels, bool interpolateUnknowns)
        {
            if (this.UseCartesianInterpolation)
            {
                return GetRuns(pixels, interpolateUnknowns);
            }

            double[] angles = this.FirstValues, radii = this.SecondValues;
            List<Point> points = new List<Point>();
            int previous = -1;
            for (int i = 0; i < pixels.Length; i++)
            {
                if (double.IsNaN(pixels[i].X) || double.IsNaN(pixels[i].Y))
                {
                    if (!interpolateUnknowns)
                    {
                        points.Add(pixels[i]);
                        previous = -1;
                    }

                    continue;
                }

                if (previous >= 0)
                {
                    double sweep = Math.Abs(this.AngleAxis.GetScaledAngle(angles[i]) - this.AngleAxis.GetScaledAngle(angles[previous]));
                    int steps = Math.Min(360, (int)Math.Ceiling(sweep / InterpolationStep));
                    for (int k = 1; k < steps; k++)
                    {
                        double t = (double)k / steps;
                        points.Add(this.ToPixel(angles[previous] + t * (angles[i] - angles[previous]), radii[previous] + t * (radii[i] - radii[previous])));
                    }
                }

                points.Add(pixels[i]);
                previous = i;
            }

            return GetRuns(points.ToArray(), false);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the overlays drawn over the prices, on the price axis: a band between a lower and an
    /// upper line around a middle line.
    /// </summary>
    internal abstract class FinancialOverlay : FinancialSeries
    {
        public static readonly DependencyProperty IgnoreFirstProperty = Register("IgnoreFirst", typeof(int), 0);

        private double[][] bands;

        /// <summary>Gets or sets the number of items at the start whose band is not shown.</summary>
        public int IgnoreFirst { get { return (int)this.GetValue(IgnoreFirstProperty); } set { this.SetValue(IgnoreFirstProperty, value); } }

        /// <summary>Gets the lower line of the band.</summary>
        internal double[] Lower { get { return this.Bands[0]; } }

        /// <summary>Gets the middle line of the band, which the look-ups read.</summary>
        internal double[] Middle { get { return this.Bands[1]; } }

        /// <summary>Gets the upper line of the band.</summary>
        internal double[] Upper { get { return this.Bands[2]; } }

        /// <inheritdoc />
        internal override double[] ItemValues
        {
            get { return this.Middle; }
        }

        /// <summary>Gets whether the middle line is drawn.</summary>
        internal virtual bool ShowsMiddle
        {
            get { return false; }
        }

        private double[][] Bands
        {
            get
            {
                if (this.bands == null)
                {
                    this.bands = new[] { IndicatorMath.Unknown(this.ItemCount), IndicatorMath.Unknown(this.ItemCount), IndicatorMath.Unknown(this.ItemCount) };
                    this.CalculateBands(this.bands[0], this.bands[1], this.bands[2]);
                    foreach (double[] band in this.bands)
                    {
                        for (int i = 0; i < Math.Min(this.IgnoreFirst, band.Length); i++)
                        {
                            band[i] = double.NaN;
                        }
                    }
                }

                return this.bands;
            }
        }

        /// <summary>
        /// Computes the lines of the band from the price columns into columns of unknown values.
        /// </summary>
        internal abstract void CalculateBands(double[] lower, double[] middle, double[] upper);

        /// <inheritdoc />
        internal override void OnDataChanged()
        {
            this.bands = null;
            base.OnDataChanged();
        }

        /// <summary>
        /// Computes the band again after any change of a property (member paths, period).
        /// </summary>
        protected override void PropertyUpdatedOverride(object sender, string propertyName, object oldValue, object newValue)
        {
            this.bands = null;
            base.PropertyUpdatedOverride(sender, propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Gets the range of the band on the price axis.
        /// </summary>
        internal override AxisRange GetRange(Axis axis)
        {
            return axis == this.ValueAxis ? RangeOf(this.Lower.Concat(this.Upper)) : null;
        }

        /// <summary>
        /// Fills the band between the lower and upper lines and draws the lines over it.
        /// </summary>
        internal override void RenderSeriesOverride(RenderingContext context)
        {
            double[] lower = this.Lower, middle = this.Middle, upper = this.Upper;
            List<List<int>> runs = new List<List<int>>();
            for (int i = 0; i < this.ItemCount; i++)
            {
                if (double.IsNaN(lower[i]) || double.IsNaN(upper[i]))
                {
                    continue;
                }

                if (runs.Count == 0 || runs[runs.Count - 1][runs[runs.Count - 1].Count - 1] != i - 1)
                {
                    runs.Add(new List<int>());
                }

                runs[runs.Count - 1].Add(i);
            }

            Func<double[], List<List<Point>>> line = values => runs.Select(r => r.Select(i => this.ItemPoint(i, values[i])).ToList()).ToList();
            List<List<Point>> upperLine = line(upper), lowerLine = line(lower);
            PathGeometry band = new PathGeometry();
            for (int r = 0; r < runs.Count; r++)
            {
                PathFigure figure = new PathFigure { StartPoint = upperLine[r][0], IsClosed = true };
                foreach (Point point in upperLine[r].Skip(1).Concat(Enumerable.Reverse(lowerLine[r])))
                {
                    figure.Segments.Add(new LineSegment { Point = point });
                }

                band.Figures.Add(figure);
            }

            Path fill = new Path { Data = band, Fill = this.ActualBrush, Opacity = this.ActualAreaFillOpacity * this.Opacity };
            this.AssignCategoryStyle(context, fill, 0, this.ItemCount - 1);
            this.DrawShape(context, fill, "band");
            List<List<Point>> outline = upperLine.Concat(lowerLine).Concat(this.ShowsMiddle ? line(middle) : new List<List<Point>>()).ToList();
            this.DrawShape(context, new Path { Data = AnchoredCategorySeries.RunsGeometry(outline, false, 0, false), Stroke = this.ActualOutline, StrokeThickness = this.Thickness }, "lines");
        }

        /// <summary>
        /// Hits between the lower and upper lines of the nearest item.
        /// </summary>
        internal override bool HitTestIndex(int index, Point pixel)
        {
            if (double.IsNaN(this.Lower[index]) || double.IsNaN(this.Upper[index]))
            {
                return false;
            }

            double top = this.ItemPoint(index, this.Upper[index]).Y, bottom = this.ItemPoint(index, this.Lower[index]).Y;
            return pixel.Y >= Math.Min(top, bottom) - HitTolerance && pixel.Y <= Math.Max(top, bottom) + HitTolerance;
        }
    }
}

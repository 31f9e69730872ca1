using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;
using PPoint = Infragistics.Portable.Point;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class CategorySeriesTests
    {
        /// <summary>An item with a date.</summary>
        public class Dated
        {
            public DateTime Date { get; set; }

            public double Value { get; set; }
        }

        private static ChartVisualData Plot(HorizontalAnchoredCategorySeries series, IEnumerable<object> data, out NumericYAxis y, CategoryAxisBase x = null)
        {
            ChartHarness h = new ChartHarness();
            x = x ?? new CategoryXAxis();
            x.DataSource = data.ToList();
            y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            series.DataSource = x.DataSource;
            series.ValueMemberPath = "Value";
            series.XAxis = x;
            series.YAxis = y;
            h.Series.Add(series);
            return h.Export();
        }

        private static IEnumerable<object> Items(params double[] values)
        {
            return values.Select(v => new Item { Value = v });
        }

        private static List<PPoint> Points(PrimitiveVisualData shape)
        {
            List<List<PPoint>> figures = new List<List<PPoint>>();
            shape.GetPointsOverride(figures, new GetPointsSettings());
            return figures.Single();
        }

        private static List<PPoint> Markers(ChartVisualData visual)
        {
            return visual.Series.Single().MarkerShapes.OrderBy(m => m.Index).Select(m => new PPoint(m.X, m.Y)).ToList();
        }

        [Fact]
        public void ASplinePassesThroughItsPointsOnCurves()
        {
            NumericYAxis y;
            ChartVisualData visual = Plot(new SplineSeries { MarkerType = MarkerType.Circle }, Items(1, 4, 2, 5), out y);

            PathVisualData line = (PathVisualData)visual.Series.Single().Shapes.ContainingTag("line").Single();
            Assert.Equal(Markers(visual), Points(line));
            Assert.All(((Infragistics.Portable.Graphics.Media.PathGeometry)line.Data).Figures.Single().Segments, s => Assert.IsType<Infragistics.Portable.Graphics.Media.BezierSegment>(s));
        }

        [Fact]
        public void StepsGoAlongTheCategoryAxisThenAlongTheValueAxis()
        {
            NumericYAxis y;
            ChartVisualData visual = Plot(new StepLineSeries { MarkerType = MarkerType.Circle }, Items(1, 3, 2), out y);

            List<PPoint> points = Points(visual.Series.Single().Shapes.ContainingTag("line").Single());
            List<PPoint> markers = Markers(visual);
            Assert.Equal(5, points.Count);
            Assert.Equal(markers, new[] { points[0], points[2], points[4] });
            for (int i = 1; i < points.Count; i++)
            {
                bool horizontal = i % 2 == 1;
                Assert.Equal(horizontal, points[i - 1].Y == points[i].Y);
                Assert.Equal(!horizontal, points[i - 1].X == points[i].X);
            }
        }

        [Fact]
        public void AWaterfallColumnStartsWhereThePreviousEndedAndFallsInTheNegativeBrush()
        {
            NumericYAxis y;
            WaterfallSeries waterfall = new WaterfallSeries { NegativeBrush = new Brush(Color.Red) };
            ChartVisualData visual = Plot(waterfall, Items(3, 5, 2), out y);

            RectangleVisualData[] columns = visual.Series.Single().Shapes.OfType<RectangleVisualData>().ToArray();
            Assert.Equal(3, columns.Length);
            Assert.Equal(y.ScaleValue(0), columns[0].Y + columns[0].Height, 3);
            Assert.Equal(columns[0].Y, columns[1].Y + columns[1].Height, 3);
            Assert.Equal(y.ScaleValue(5), columns[2].Y, 3);
            Assert.Equal(y.ScaleValue(2), columns[2].Y + columns[2].Height, 3);
            Assert.Equal(new[] { false, false, true }, columns.Select(c => c.Appearance.Fill.R == 255 && c.Appearance.Fill.G == 0));
            Assert.Equal(columns[1].Width, waterfall.GetItemSpan() * 0.8, 3);
        }

        [Fact]
        public void TrendLinesFitTheLawOfTheirDataAndAveragesTakeTheLastPeriod()
        {
            Func<double, double>[] laws = { x => 2 * x + 1, x => x * x - 3 * x, x => Math.Exp(0.3 * x), x => 1 + 2 * Math.Log(x), x => 2 * Math.Pow(x, 1.5), x => x * x * x - 8 * x * x };
            TrendLineType[] types = { TrendLineType.LinearFit, TrendLineType.QuadraticFit, TrendLineType.ExponentialFit, TrendLineType.LogarithmicFit, TrendLineType.PowerLawFit, TrendLineType.CubicFit };
            for (int t = 0; t < laws.Length; t++)
            {
                NumericYAxis y;
                CategoryXAxis x = new CategoryXAxis();
                ChartVisualData visual = Plot(new PointSeries { TrendLineType = types[t] }, Items(Enumerable.Range(1, 8).Select(i => laws[t](i)).ToArray()), out y, x);
                List<PPoint> trend = Points(visual.Series.Single().Shapes.ContainingTag("trendLine").Single());
                Assert.Equal(32, trend.Count);
                Assert.All(trend, p => Assert.Equal(y.ScaleValue(laws[t](1 + x.Implementation.UnscaleValue(p.X))), p.Y, 3));
            }

            NumericYAxis axis;
            ChartVisualData average = Plot(new PointSeries { TrendLineType = TrendLineType.SimpleAverage, TrendLinePeriod = 3 }, Items(1, 2, 6, 7), out axis);
            List<PPoint> points = Points(average.Series.Single().Shapes.ContainingTag("trendLine").Single());
            Assert.Equal(2, points.Count);
            Assert.Equal(axis.ScaleValue(3), points[0].Y, 6);
            Assert.Equal(axis.ScaleValue(5), points[1].Y, 6);

            ChartHarness h = new ChartHarness();
            NumericXAxis sx = new NumericXAxis();
            NumericYAxis sy = new NumericYAxis();
            h.Axes.Add(sx);
            h.Axes.Add(sy);
            List<Spot> spots = new[] { 1, 2, double.NaN, 4, 5 }.Select((b, i) => new Spot { A = i + 1, B = b }).ToList();
            h.Series.Add(new ScatterSeries { DataSource = spots, XMemberPath = "A", YMemberPath = "B", XAxis = sx, YAxis = sy, TrendLineType = TrendLineType.SimpleAverage, TrendLinePeriod = 2 });
            List<PPoint> pairs = Points(h.Export().Series.Single().Shapes.ContainingTag("trendLine").Single());
            Assert.Equal(new[] { 1.5, 3, 4.5 }.Select(v => Math.Round(sy.ScaleValue(v), 3)), pairs.Select(p => Math.Round(p.Y, 3)));
        }

        [Fact]
        public void ADateAxisPlacesItemsByDateOrInEqualSlotsInOrderOfDate()
        {
            DateTime start = new DateTime(2020, 1, 1);
            Dated[] data = new[] { 0, 3, 1 }.Select(d => new Dated { Date = start.AddDays(d), Value = d }).ToArray();
            CategoryDateTimeXAxis x = new CategoryDateTimeXAxis { DateTimeMemberPath = "Date" };
            NumericYAxis y;
            List<PPoint> byDate = Markers(Plot(new PointSeries(), data, out y, x));
            Assert.Equal(3 * (byDate[2].X - byDate[0].X), byDate[1].X - byDate[0].X, 3);
            Assert.Equal(start, x.ActualMinimumValue);

            CategoryDateTimeXAxis discrete = new CategoryDateTimeXAxis { DateTimeMemberPath = "Date", DisplayType = TimeAxisDisplayType.Discrete };
            List<PPoint> inSlots = Markers(Plot(new PointSeries(), data, out y, discrete));
            Assert.Equal(inSlots[2].X - inSlots[0].X, inSlots[1].X - inSlots[2].X, 3);
            Assert.True(inSlots[2].X > inSlots[0].X);
        }

        [Fact]
        public void FormatLabelOfADateAxisReceivesTheDates()
        {
            DateTime start = new DateTime(2020, 3, 1);
            List<DateTime> seen = new List<DateTime>();
            CategoryDateTimeXAxis x = new CategoryDateTimeXAxis { DateTimeMemberPath = "Date", Interval = TimeSpan.FromDays(1) };
            x.FormatLabel += info =>
            {
                Assert.True(info.HasDate);
                seen.Add(info.DateValue);
                return info.DateValue.ToString("MMM d", System.Globalization.CultureInfo.InvariantCulture);
            };
            NumericYAxis y;
            ChartVisualData visual = Plot(new PointSeries(), new[] { 0, 2 }.Select(d => new Dated { Date = start.AddDays(d), Value = d }), out y, x);

            Assert.Equal(new[] { start, start.AddDays(1), start.AddDays(2) }, seen.Distinct());
            AxisVisualData axis = visual.Axes.Single(a => a.Type == "CategoryDateTimeXAxis");
            Assert.Equal(new[] { "Mar 1", "Mar 2", "Mar 3" }, axis.Labels.Select(l => (string)l.LabelValue));
        }

        [Fact]
        public void AssigningCategoryStyleRestylesTheSlotsAndMarkersItsHandlerChanges()
        {
            SplineAreaSeries series = new SplineAreaSeries { IsCustomCategoryStyleAllowed = true, IsCustomCategoryMarkerStyleAllowed = true, MarkerType = MarkerType.Square };
            series.AssigningCategoryStyle += (o, e) =>
            {
                if (e.AssigningCategoryStyleArgs.StartIndex == 1)
                {
                    e.AssigningCategoryStyleArgs.SlotStyle.Fill = new Infragistics.Portable.Graphics.Media.Brush { Fill = "#FF0000" };
                }
            };
            series.AssigningCategoryMarkerStyle += (o, e) => e.Marker.Brush = e.AssigningCategoryMarkerStyleArgs.StartIndex == 2 ? new Brush(Color.Red) : e.Marker.Brush;
            NumericYAxis y;
            ChartVisualData visual = Plot(series, Items(1, 3, 2), out y);

            SeriesVisualData data = visual.Series.Single();
            Func<PrimitiveAppearanceData, bool> red = a => a.Fill.R == 255 && a.Fill.G == 0 && a.Fill.B == 0;
            Assert.False(red(data.Shapes.ContainingTag("area0").Single().Appearance));
            Assert.True(red(data.Shapes.ContainingTag("area1").Single().Appearance));
            Assert.Equal(new[] { false, false, true }, data.MarkerShapes.OrderBy(m => m.Index).Select(m => red(m.MarkerAppearance)));
        }

        [Fact]
        public void AZoomedChartDrawsItsSeriesOnlyInsideThePlotAreaAndUpToItsEdges()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = new[] { 5.0, 35, 10, 30, 2, 38, 15, 25 }.Select(v => new Item { Label = "L" + v, Value = v }).ToList();
            CategoryXAxis x = new CategoryXAxis { DataSource = data, Label = "Label" };
            NumericYAxis y = new NumericYAxis { MinimumValue = 0, MaximumValue = 40 };
            h.Axes.Add(x);
            h.Axes.Add(y);
            h.Series.Add(new SplineAreaSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y, Brush = new Brush(Color.Red), Outline = new Brush(Color.Red) });
            h.Series.Add(new StepLineSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y, Brush = new Brush(Color.Blue), Thickness = 3 });
            h.Chart.WindowRect = new Infragistics.Portable.Rect(0.3, 0.2, 0.35, 0.6);
            Infragistics.Portable.Rect plot = h.Export().PlotArea;
            using (Bitmap image = new Bitmap(400, 300))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    g.Clear(Color.White);
                    h.Proxy.Render(g);
                }

                Func<int, int, bool> red = (px, py) => image.GetPixel(px, py).R > image.GetPixel(px, py).B + 99;
                Func<int, int, bool> blue = (px, py) => image.GetPixel(px, py).B > image.GetPixel(px, py).R + 99;
                Infragistics.Portable.Rect edges = new Infragistics.Portable.Rect(plot.Left - 1, plot.Top - 1, plot.Width + 2, plot.Height + 2);
                for (int i = 0; i < 400 * 300; i++)
                {
                    Assert.True(edges.Contains(new PPoint(i % 400, i / 400)) || !(red(i % 400, i / 400) || blue(i % 400, i / 400)), "series drawn at " + i % 400 + ", " + i / 400);
                }

                IEnumerable<int> rows = Enumerable.Range((int)plot.Top + 1, (int)plot.Height - 2);
                Assert.Contains(rows, py => blue((int)plot.Left + 1, py));
                Assert.Contains(rows, py => red((int)plot.Left + 1, py));
                Assert.Contains(rows, py => red((int)plot.Right - 1, py));
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;
using PPoint = Infragistics.Portable.Point;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class StackedSeriesTests
    {
        private static NumericYAxis AddAxes(ChartHarness h, object data, out CategoryXAxis x)
        {
            x = new CategoryXAxis { DataSource = data, Label = "Label" };
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            return y;
        }

        private static T Stack<T>(T series, object data, CategoryXAxis x, NumericYAxis y, params string[] members) where T : HorizontalStackedSeriesBase
        {
            series.DataSource = data;
            series.XAxis = x;
            series.YAxis = y;
            foreach (string member in members)
            {
                series.Series.Add(new StackedFragmentSeries { ValueMemberPath = member });
            }

            return series;
        }

        private static RectangleVisualData Part(SeriesVisualData series, int fragment)
        {
            return (RectangleVisualData)series.Shapes.ContainingTag("fragment" + fragment).Single();
        }

        [Fact]
        public void ARangeColumnSpansFromTheLowToTheHighValueOfItsItem()
        {
            ChartHarness h = new ChartHarness();
            List<Span> data = new List<Span> { new Span { Label = "a", Low = 2, High = 5 }, new Span { Label = "b", Low = -1, High = 3 } };
            CategoryXAxis x;
            NumericYAxis y = AddAxes(h, data, out x);
            RangeColumnSeries columns = new RangeColumnSeries { DataSource = data, LowMemberPath = "Low", HighMemberPath = "High", XAxis = x, YAxis = y };
            h.Series.Add(columns);
            RectangleVisualData[] rects = h.Export().Series.Single().Shapes.OfType<RectangleVisualData>().ToArray();

            Assert.Equal(2, rects.Length);
            Assert.Equal(y.ScaleValue(5), rects[0].Y, 3);
            Assert.Equal(y.ScaleValue(2), rects[0].Y + rects[0].Height, 3);
            Assert.Equal(y.ScaleValue(-1), rects[1].Y + rects[1].Height, 3);
            PPoint inside = new PPoint(rects[1].X + rects[1].Width / 2, rects[1].Y + 1);
            Assert.Equal(3, columns.GetSeriesHighValueFromSeriesPixel(inside, false, false));
            Assert.Equal(-1, columns.GetSeriesLowValueFromSeriesPixel(inside, false, false));
            Assert.Equal(y.ScaleValue(-1), columns.GetSeriesLowValuePositionFromSeriesPixel(inside, false, false).Y, 3);
            Assert.Same(data[1], columns.GetItemFromSeriesPixel(inside));
        }

        [Fact]
        public void ARangeAreaIsABandBetweenTheLowsAndTheHighs()
        {
            ChartHarness h = new ChartHarness();
            List<Span> data = new List<Span> { new Span { Low = 1, High = 4 }, new Span { Low = 2, High = 6 }, new Span { Low = 0, High = 3 } };
            CategoryXAxis x;
            NumericYAxis y = AddAxes(h, data, out x);
            h.Series.Add(new RangeAreaSeries { DataSource = data, LowMemberPath = "Low", HighMemberPath = "High", XAxis = x, YAxis = y });
            PathVisualData area = (PathVisualData)h.Export().Series.Single().Shapes.ContainingTag("area").Single();

            List<List<PPoint>> figures = new List<List<PPoint>>();
            area.GetPointsOverride(figures, new GetPointsSettings());
            double[] ys = figures.Single().Select(p => p.Y).ToArray();
            Assert.Equal(new[] { 4.0, 6, 3, 0, 2, 1 }.Select(v => y.ScaleValue(v)), ys, new Close());
            Assert.Equal(0, y.ActualMinimumValue, 6);
        }

        [Fact]
        public void AStackedColumnEndsAtTheTotalWithEachFragmentOnThePreviousAndNegativesBelowZero()
        {
            ChartHarness h = new ChartHarness();
            List<Parts> data = new List<Parts> { new Parts { A = 1, B = 2, C = 3, D = -2 } };
            CategoryXAxis x;
            NumericYAxis y = AddAxes(h, data, out x);
            StackedColumnSeries stack = Stack(new StackedColumnSeries(), data, x, y, "A", "B", "C", "D");
            h.Series.Add(stack);
            SeriesVisualData series = h.Export().Series.Single();

            double previousTop = y.ScaleValue(0);
            for (int f = 0; f < 3; f++)
            {
                RectangleVisualData part = Part(series, f);
                Assert.Equal(previousTop, part.Y + part.Height, 3);
                previousTop = part.Y;
            }

            Assert.Equal(y.ScaleValue(6), previousTop, 3);
            RectangleVisualData negative = Part(series, 3);
            Assert.Equal(y.ScaleValue(0), negative.Y, 3);
            Assert.Equal(y.ScaleValue(-2), negative.Y + negative.Height, 3);

            object item;
            RectangleVisualData second = Part(series, 1);
            Infragistics.Controls.Charts.StackedFragmentSeries hit = stack.Implementation.HitTestFragment(new PPoint(second.X + second.Width / 2, second.Y + second.Height / 2), out item);
            Assert.Same(stack.Series[1].Implementation, hit);
            Assert.Same(data[0], item);
        }

        [Fact]
        public void A100PercentStackOfOneAndThreeSplitsAtAQuarter()
        {
            ChartHarness h = new ChartHarness();
            List<Parts> data = new List<Parts> { new Parts { A = 1, B = 3 } };
            CategoryXAxis x;
            NumericYAxis y = AddAxes(h, data, out x);
            h.Series.Add(Stack(new Stacked100ColumnSeries(), data, x, y, "A", "B"));
            SeriesVisualData series = h.Export().Series.Single();

            Assert.Equal(y.ScaleValue(25), Part(series, 0).Y, 3);
            Assert.Equal(y.ScaleValue(25), Part(series, 1).Y + Part(series, 1).Height, 3);
            Assert.Equal(y.ScaleValue(100), Part(series, 1).Y, 3);
            Assert.Equal(100, y.ActualMaximumValue);
        }

        [Fact]
        public void TheValueAxisOfAStackedChartCoversThePositiveAndNegativeTotals()
        {
            ChartHarness h = new ChartHarness();
            List<Parts> data = new List<Parts> { new Parts { A = 30, B = 40, C = -15 }, new Parts { A = 5, B = -20, C = -25 } };
            CategoryYAxis categories = new CategoryYAxis { DataSource = data };
            NumericXAxis values = new NumericXAxis();
            h.Axes.Add(categories);
            h.Axes.Add(values);
            StackedBarSeries bars = new StackedBarSeries { DataSource = data, XAxis = values, YAxis = categories };
            foreach (string member in new[] { "A", "B", "C" })
            {
                bars.Series.Add(new StackedFragmentSeries { ValueMemberPath = member });
            }

            h.Series.Add(bars);
            h.Export();

            Assert.True(values.ActualMaximumValue >= 70);
            Assert.True(values.ActualMinimumValue <= -45);
            Assert.True(values.ActualMaximumValue < 140 && values.ActualMinimumValue > -90);
        }

        [Fact]
        public void SeriesCreatedIsRaisedForEachFragmentAddedOrGenerated()
        {
            ChartHarness h = new ChartHarness();
            List<Parts> data = new List<Parts> { new Parts { Label = "a", A = 1, B = 2, C = 3, D = 4 } };
            CategoryXAxis x;
            NumericYAxis y = AddAxes(h, data, out x);
            StackedAreaSeries stack = new StackedAreaSeries { DataSource = data, XAxis = x, YAxis = y };
            List<int> created = new List<int>();
            stack.SeriesCreated += (o, e) => created.Add(e.Index);
            stack.Series.Add(new StackedFragmentSeries { ValueMemberPath = "B" });
            stack.AutoGenerateSeries = true;
            h.Series.Add(stack);
            SeriesVisualData series = h.Export().Series.Single();

            Assert.Equal(new[] { 0, 1, 2, 3 }, created);
            Assert.Equal(4, Enumerable.Range(0, 5).Count(f => series.Shapes.ContainingTag("fragment" + f).Count > 0));
            Assert.Equal(10, y.ActualMaximumValue, 6);
        }

        [Theory]
        [InlineData(typeof(StackedLineSeries))]
        [InlineData(typeof(StackedSplineSeries))]
        [InlineData(typeof(StackedSplineAreaSeries))]
        [InlineData(typeof(Stacked100AreaSeries))]
        [InlineData(typeof(Stacked100LineSeries))]
        [InlineData(typeof(Stacked100SplineSeries))]
        [InlineData(typeof(Stacked100SplineAreaSeries))]
        public void EveryStackedFormDrawsItsFragmentsWithTheirOwnBrushes(Type type)
        {
            ChartHarness h = new ChartHarness();
            List<Parts> data = new List<Parts> { new Parts { A = 1, B = 2 }, new Parts { A = 2, B = 2 }, new Parts { A = 1, B = 3 } };
            CategoryXAxis x;
            NumericYAxis y = AddAxes(h, data, out x);
            HorizontalStackedSeriesBase stack = Stack((HorizontalStackedSeriesBase)Activator.CreateInstance(type), data, x, y, "A", "B");
            h.Series.Add(stack);
            SeriesVisualData series = h.Export().Series.Single();

            PrimitiveVisualData first = series.Shapes.ContainingTag("fragment0").Last();
            PrimitiveVisualData second = series.Shapes.ContainingTag("fragment1").Last();
            Assert.NotEqual(first.Appearance.Stroke, second.Appearance.Stroke);
            object item;
            PathVisualData line = (PathVisualData)second;
            List<List<PPoint>> figures = new List<List<PPoint>>();
            line.GetPointsOverride(figures, new GetPointsSettings());
            PPoint top = figures.Single().Last();
            Assert.Same(stack.Series[1].Implementation, stack.Implementation.HitTestFragment(new PPoint(top.X, top.Y + 1), out item));
            Assert.Same(data[2], item);
        }

        [Theory]
        [InlineData(typeof(LineFragment), false)]
        [InlineData(typeof(SplineFragment), false)]
        [InlineData(typeof(SplineAreaFragment), true)]
        public void AFragmentSeriesOnItsOwnDrawsItsValues(Type type, bool filled)
        {
            ChartHarness h = new ChartHarness();
            List<Parts> data = new List<Parts> { new Parts { A = 1 }, new Parts { A = 3 }, new Parts { A = 2 } };
            CategoryXAxis x;
            NumericYAxis y = AddAxes(h, data, out x);
            HorizontalAnchoredCategorySeries fragment = (HorizontalAnchoredCategorySeries)Activator.CreateInstance(type);
            fragment.DataSource = data;
            fragment.ValueMemberPath = "A";
            fragment.XAxis = x;
            fragment.YAxis = y;
            h.Series.Add(fragment);
            SeriesVisualData series = h.Export().Series.Single();

            Assert.Single(series.Shapes.ContainingTag("line"));
            Assert.Equal(filled ? 1 : 0, series.Shapes.ContainingTag("area").Count);
            Assert.Equal(filled ? 0 : 1, y.ActualMinimumValue, 6);
        }

        /// <summary>Compares pixel positions to three decimals.</summary>
        private class Close : IEqualityComparer<double>
        {
            public bool Equals(double a, double b)
            {
                return Math.Abs(a - b) < 1e-3;
            }

            public int GetHashCode(double value)
            {
                return 0;
            }
        }
    }

    /// <summary>An item with a low and a high value.</summary>
    public class Span
    {
        public string Label { get; set; }

        public double Low { get; set; }

        public double High { get; set; }
    }

    /// <summary>An item with four values to stack.</summary>
    public class Parts
    {
        public string Label { get; set; }

        public double A { get; set; }

        public double B { get; set; }

        public double C { get; set; }

        public double D { get; set; }
    }
}

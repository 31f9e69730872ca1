using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;
using PPoint = Infragistics.Portable.Point;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class DataChartCoreTests
    {
        private static List<Item> Items(params double[] values)
        {
            return values.Select((v, i) => new Item { Label = "L" + i, Value = v }).ToList();
        }

        [Fact]
        public void TheChartRefusesItsLicence()
        {
            Assert.Throws<LicenseException>(() => new UltraDataChart());
        }

        [Fact]
        public void AreaSeriesExportsItsShapesWhereTheAxesPlaceTheValues()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = Items(1, 2, 4, double.NaN, 3);
            CategoryXAxis x = new CategoryXAxis { DataSource = data, Label = "Label" };
            NumericYAxis y = new NumericYAxis { MinimumValue = 0, MaximumValue = 4 };
            h.Axes.Add(x);
            h.Axes.Add(y);
            AreaSeries area = new AreaSeries { Name = "area", DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y };
            h.Series.Add(area);
            h.Chart.Name = "chart";
            ChartVisualData visual = h.Export();

            SeriesVisualData series = visual.Series.Single();
            PathVisualData line = (PathVisualData)series.Shapes.ContainingTag("line").Single();
            List<List<PPoint>> figures = new List<List<PPoint>>();
            line.GetPointsOverride(figures, new GetPointsSettings());
            Assert.Equal(2, figures.Count);
            double baseline = visual.PlotArea.Bottom;
            PPoint one = figures[0][0], two = figures[0][1], four = figures[0][2];
            Assert.Equal(2 * (baseline - one.Y), baseline - two.Y, 3);
            Assert.Equal(4 * (baseline - one.Y), baseline - four.Y, 3);
            Assert.True(two.X > one.X && four.X > two.X);

            AxisVisualData xAxis = visual.Axes.Single(a => a.Type == "CategoryXAxis");
            Assert.Equal(new[] { "L0", "L1", "L2", "L3", "L4" }, xAxis.Labels.Select(l => (string)l.LabelValue));

            string script = ChartHarness.UnderCommaCulture(visual.Serialize);
            Assert.Contains("name: \"chart\"", script);
            Assert.DoesNotMatch(@"\d,\d", script);
            string runs = ChartHarness.UnderCommaCulture(() => visual.GetSerializedSeriesPoints("area", "line", new GetPointsSettings()));
            Assert.Matches(@"^\[\s*\[[^\[\]]+\]\s*,\s*\[[^\[\]]+\]\s*\]\s*$", runs);
            Assert.DoesNotMatch(@"\d,\d", runs);
            visual.ScaleByViewport();
            Assert.Equal(new[] { 0, 0.25, 0.5, 0.75, 1 }, xAxis.Labels.Select(l => l.LabelPosition.X));
        }

        [Fact]
        public void BarSeriesDrawsBarsFromTheReferenceValueOnAVerticalCategoryAxis()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = Items(5, 10, 20);
            CategoryYAxis y = new CategoryYAxis { DataSource = data, Label = "Label" };
            NumericXAxis x = new NumericXAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            BarSeries bar = new BarSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y };
            h.Series.Add(bar);
            ChartVisualData visual = h.Export();

            RectangleVisualData[] bars = visual.Series.Single().Shapes.OfType<RectangleVisualData>().ToArray();
            Assert.Equal(3, bars.Length);
            Assert.Equal(2 * bars[0].Width, bars[1].Width, 3);
            Assert.Equal(2 * bars[1].Width, bars[2].Width, 3);
            Assert.True(bars[0].Y > bars[2].Y);
            Assert.Equal(0, x.ActualMinimumValue);
        }

        [Fact]
        public void ALogarithmicAxisPlacesPowersOfTheBaseAtEqualSteps()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = Items(10, 100, 1000);
            CategoryXAxis x = new CategoryXAxis { DataSource = data };
            NumericYAxis y = new NumericYAxis { IsLogarithmic = true };
            h.Axes.Add(x);
            h.Axes.Add(y);
            h.Series.Add(new PointSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y });
            h.Export();

            double p10 = y.ScaleValue(10), p100 = y.ScaleValue(100), p1000 = y.ScaleValue(1000);
            Assert.Equal(p10 - p100, p100 - p1000, 3);
            Assert.True(p10 > p1000);

            NumericYAxis fromZero = new NumericYAxis { IsLogarithmic = true, MinimumValue = 0 };
            NumericYAxis belowOne = new NumericYAxis { IsLogarithmic = true, MaximumValue = -1 };
            NumericYAxis quarters = new NumericYAxis { MinimumValue = 0, MaximumValue = 1, Interval = 0.25 };
            h.Axes.Add(fromZero);
            h.Axes.Add(belowOne);
            h.Axes.Add(quarters);
            h.Export();
            Assert.All(new[] { fromZero.ScaleValue(0), fromZero.ScaleValue(5), belowOne.ScaleValue(-1), belowOne.ScaleValue(0.5) }, p => Assert.False(double.IsNaN(p) || double.IsInfinity(p)));
            Assert.Equal(new[] { 0, 0.25, 0.5, 0.75, 1 }.Select(v => v.ToString("N2", CultureInfo.CurrentCulture)),
                quarters.ExportVisualData().Labels.Select(l => (string)l.LabelValue));
        }

        [Fact]
        public void LookUpsAtAPointReturnThatPointsItemAndValue()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = Items(3, 7, 5);
            CategoryXAxis x = new CategoryXAxis { DataSource = data };
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            PointSeries points = new PointSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y };
            h.Series.Add(points);
            ChartVisualData visual = h.Export();

            MarkerVisualData marker = visual.Series.Single().MarkerShapes.Single(m => m.Index == 1);
            PPoint pixel = new PPoint(marker.X, marker.Y);
            Assert.Same(data[1], points.GetItemFromSeriesPixel(pixel));
            Assert.Equal(7, points.GetSeriesValueFromSeriesPixel(pixel, false, false));
            Point world = points.ToWorldPosition(pixel);
            Point back = points.FromWorldPosition(world);
            Assert.Equal(marker.X, back.X, 6);
            Assert.Equal(marker.Y, back.Y, 6);
        }

        [Fact]
        public void RemovingASpecificDataSourceGivesTheSeriesBackItsOwnSource()
        {
            WrapperChart chart = new WrapperChart();
            Func<int> markers = () =>
            {
                chart.Flush();
                return chart.Implementation.ExportVisualData().Series.Single().MarkerShapes.Count;
            };
            CategoryXAxis x = new CategoryXAxis { DataSource = Items(1, 2, 3) };
            NumericYAxis y = new NumericYAxis();
            chart.Axes.Add(x);
            chart.Axes.Add(y);
            chart.Series.Add(new PointSeries { Name = "s", DataSource = Items(1, 2, 3), ValueMemberPath = "Value", XAxis = x, YAxis = y });
            Assert.Equal(3, markers());

            chart.SetSpecificDataSource("s", Items(4, 5));
            Assert.Equal(2, markers());
            chart.RemoveSpecificDataSource("s", false);
            Assert.Equal(3, markers());
        }

        [Fact]
        public void EachOfTwoRangeChangedHandlersRunsOncePerChange()
        {
            ChartHarness h = new ChartHarness();
            NumericYAxis y = new NumericYAxis { MinimumValue = 0, MaximumValue = 4 };
            h.Axes.Add(y);
            h.Export();
            int first = 0, second = 0;
            y.RangeChanged += (s, e) => first++;
            y.RangeChanged += (s, e) => second++;
            y.MaximumValue = 8;
            h.Export();

            Assert.Equal(new[] { 1, 1 }, new[] { first, second });
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;
using PPoint = Infragistics.Portable.Point;

namespace Infragistics.Win.DataVisualization.Tests
{
    /// <summary>A price bar of test data.</summary>
    public class Bar
    {
        public double Open { get; set; }

        public double High { get; set; }

        public double Low { get; set; }

        public double Close { get; set; }

        public double Volume { get; set; }
    }

    public class FinancialTests
    {
        // Open, high, low, close, volume. Closes 11 12 9 10 13 14: changes +1 -3 +1 +3 +1.
        private static readonly double[][] Prices =
        {
            new double[] { 10, 12, 9, 11, 100 },
            new double[] { 11, 13, 10, 12, 200 },
            new double[] { 12, 12, 8, 9, 150 },
            new double[] { 9, 11, 8, 10, 300 },
            new double[] { 10, 14, 10, 13, 100 },
            new double[] { 13, 15, 12, 14, 250 },
        };

        /// <summary>
        /// Binds the series to the prices on a category X axis and a numeric Y axis of a chart and draws it.
        /// </summary>
        private static ChartVisualData Draw(params FinancialSeries[] series)
        {
            return Draw(Prices, series);
        }

        private static ChartVisualData Draw(double[][] prices, params FinancialSeries[] series)
        {
            ChartHarness h = new ChartHarness();
            List<Bar> bars = prices.Select(p => new Bar { Open = p[0], High = p[1], Low = p[2], Close = p[3], Volume = p[4] }).ToList();
            CategoryXAxis x = new CategoryXAxis { DataSource = bars };
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            foreach (FinancialSeries s in series)
            {
                s.DataSource = bars;
                s.OpenMemberPath = "Open";
                s.HighMemberPath = "High";
                s.LowMemberPath = "Low";
                s.CloseMemberPath = "Close";
                s.VolumeMemberPath = "Volume";
                s.XAxis = x;
                s.YAxis = y;
                h.Series.Add(s);
            }

            return h.Export();
        }

        [Fact]
        public void WilderAveragesGiveTheRelativeStrengthIndexAndTheAverageTrueRange()
        {
            RelativeStrengthIndexIndicator rsi = new RelativeStrengthIndexIndicator { Period = 3 };
            AverageTrueRangeIndicator atr = new AverageTrueRangeIndicator { Period = 3 };
            ChartVisualData visual = Draw(rsi, atr);

            // Gains 1 0 1, losses 0 3 0: averages 2/3 and 1, then (2/3 * 2 + 3) / 3 = 13/9 and 2/3.
            double[] r = rsi.Implementation.Values;
            Assert.True(double.IsNaN(r[2]));
            Assert.Equal(40, r[3], 9);
            Assert.Equal(100 - 100 / (1 + 13.0 / 6), r[4], 9);

            // True ranges 3 3 4 3 4: first average 10/3, then (10/3 * 2 + 3) / 3 and (29/9 * 2 + 4) / 3.
            double[] a = atr.Implementation.Values;
            Assert.Equal(10.0 / 3, a[2], 9);
            Assert.Equal(29.0 / 9, a[3], 9);
            Assert.Equal(94.0 / 27, a[4], 9);
            Assert.Equal(2, visual.Series.Count(s => s.Shapes.ContainingTag("line").Any()));
        }

        [Fact]
        public void BollingerBandsLieMultiplierDeviationsAroundTheMovingAverage()
        {
            BollingerBandsOverlay bands = new BollingerBandsOverlay { Period = 3, Multiplier = 2 };
            BollingerBandWidthIndicator width = new BollingerBandWidthIndicator { Period = 3, Multiplier = 2 };
            ChartVisualData visual = Draw(bands, width);

            // Closes 11 12 9: mean 32/3, population deviation sqrt(14)/3.
            double deviation = Math.Sqrt(14) / 3;
            Assert.Equal(32.0 / 3, bands.Implementation.Middle[2], 9);
            Assert.Equal(32.0 / 3 + 2 * deviation, bands.Implementation.Upper[2], 9);
            Assert.Equal(32.0 / 3 - 2 * deviation, bands.Implementation.Lower[2], 9);
            Assert.True(double.IsNaN(bands.Implementation.Upper[1]));
            Assert.Equal(4 * deviation / (32.0 / 3), width.Implementation.Values[2], 9);
            List<List<PPoint>> band = new List<List<PPoint>>();
            ((PathVisualData)visual.Series[0].Shapes.ContainingTag("band").Single()).GetPointsOverride(band, new GetPointsSettings());
            Assert.Equal(8, band.Single().Count);
        }

        [Fact]
        public void StochasticsAndWilliamsPercentRPlaceTheCloseBetweenTheLowestLowAndHighestHigh()
        {
            FastStochasticOscillatorIndicator fast = new FastStochasticOscillatorIndicator { Period = 3 };
            FullStochasticOscillatorIndicator full = new FullStochasticOscillatorIndicator { Period = 3, SmoothingPeriod = 2, TriggerPeriod = 2 };
            WilliamsPercentRIndicator williams = new WilliamsPercentRIndicator { Period = 3 };
            StochRSIIndicator stochRsi = new StochRSIIndicator { Period = 2 };
            ChartVisualData visual = Draw(fast, full, williams, stochRsi);

            // Items 2, 3, 4: close 9 in 8..13, 10 in 8..13, 13 in 8..14.
            Assert.Equal(20, fast.Implementation.Values[2], 9);
            Assert.Equal(40, fast.Implementation.Values[3], 9);
            Assert.Equal(500 / 6.0, fast.Implementation.Values[4], 9);
            Assert.Equal(-60, williams.Implementation.Values[3], 9);
            Assert.Equal((40 + 500 / 6.0) / 2, full.Implementation.Values[4], 9);
            Assert.Equal((30 + (40 + 500 / 6.0) / 2) / 2, full.Implementation.TriggerValues[4], 9);
            Assert.Single(visual.Series[1].Shapes.ContainingTag("trigger"));

            // RSI(2): 25 at item 2 (gains 1 0, losses 0 3), 50 at item 3: the top of its 2-item range.
            Assert.Equal(1, stochRsi.Implementation.Values[3], 9);
            Assert.Equal(TrendLineType.ExponentialAverage, fast.TrendLineType);
        }

        [Fact]
        public void TypicalPriceAndWeightedCloseAverageEachItemsPricesAndTheLookUpsReadThem()
        {
            TypicalPriceIndicator typical = new TypicalPriceIndicator();
            WeightedCloseIndicator weighted = new WeightedCloseIndicator { IgnoreFirst = 1 };
            Draw(typical, weighted);

            Assert.Equal(32.0 / 3, typical.Implementation.Values[0], 9);
            Assert.Equal((12 + 8 + 2 * 9) / 4.0, weighted.Implementation.Values[2], 9);
            Assert.True(double.IsNaN(weighted.Implementation.Values[0]));

            Point item1 = new Point(0.2, 0.5);
            Assert.Equal(35.0 / 3, typical.GetSeriesValue(item1, false, false), 9);
            Assert.Equal(11, typical.GetSeriesOpenValue(item1, false, false));
            Assert.Equal(13, typical.GetSeriesHighValue(item1, false, false));
            Assert.Equal(200, typical.GetSeriesVolumeValue(item1, false, false));
            Assert.Equal(9, typical.GetSeriesLowValue(new Point(0.3, 0.5), true, false), 9);
            Point open = typical.GetSeriesOpenValuePosition(item1, false, false), high = typical.GetSeriesHighValuePosition(item1, false, false);
            Assert.Equal(open.X, high.X, 9);
            Assert.True(open.Y > high.Y);
        }

        [Fact]
        public void ColumnsRiseFromZeroWithTheNegativeBrushBelowZero()
        {
            ForceIndexIndicator force = new ForceIndexIndicator { DisplayType = IndicatorDisplayType.Column, NegativeBrush = new Brush(System.Drawing.Color.Red) };
            ChartVisualData visual = Draw(force);

            // Force (change x volume): unknown, 200, -450, 300, 300, 250.
            SeriesVisualData series = visual.Series.Single();
            PathVisualData up = (PathVisualData)series.Shapes.ContainingTag("columns").Single();
            PathVisualData down = (PathVisualData)series.Shapes.ContainingTag("negativeColumns").Single();
            List<List<PPoint>> upColumns = new List<List<PPoint>>(), downColumns = new List<List<PPoint>>();
            up.GetPointsOverride(upColumns, new GetPointsSettings());
            down.GetPointsOverride(downColumns, new GetPointsSettings());
            Assert.Equal(4, upColumns.Count);
            Assert.Single(downColumns);
            Assert.Equal(System.Drawing.Color.Red.ToArgb(), ToArgb(down.Appearance.Stroke));
            Assert.NotEqual(ToArgb(down.Appearance.Stroke), ToArgb(up.Appearance.Stroke));
            Assert.True(up.Appearance.StrokeThickness > 1);

            double zero = upColumns[0][0].Y;
            Assert.All(upColumns.Concat(downColumns), c => Assert.Equal(zero, c[0].Y, 6));
            Assert.All(upColumns.Concat(downColumns), c => Assert.Equal(c[0].X, c[1].X, 6));
            Assert.Equal(-450.0 / 200, (downColumns[0][1].Y - zero) / (upColumns[0][1].Y - zero), 6);
            Assert.True(downColumns[0][1].Y > zero);
            Assert.InRange(downColumns[0][0].X, upColumns[0][0].X, upColumns[1][0].X);
        }

        [Fact]
        public void AssigningCategoryStyleRestylesEachColumnOnItsOwn()
        {
            ForceIndexIndicator force = new ForceIndexIndicator { DisplayType = IndicatorDisplayType.Column, IsCustomCategoryStyleAllowed = true };
            List<int> slots = new List<int>();
            force.AssigningCategoryStyle += (s, e) =>
            {
                slots.Add(e.AssigningCategoryStyleArgs.StartIndex);
                if (((Bar)e.Item).Close == 10)
                {
                    e.AssigningCategoryStyleArgs.SlotStyle.Fill = new Infragistics.Portable.Graphics.Media.Brush { Fill = "#00FF00" };
                }
            };
            SeriesVisualData series = Draw(force).Series.Single();

            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, slots);
            Assert.Equal(5, series.Shapes.Count);
            Assert.Equal(System.Drawing.Color.Lime.ToArgb(), ToArgb(series.Shapes[2].Appearance.Stroke));
            Assert.NotEqual(ToArgb(series.Shapes[2].Appearance.Stroke), ToArgb(series.Shapes[3].Appearance.Stroke));
        }

        [Fact]
        public void CustomIndicatorPlotsWhatItsHandlerWroteFromTheColumnsItNamed()
        {
            CustomIndicator custom = new CustomIndicator();
            List<string> seen = new List<string>();
            custom.BasedOnColumns += (s, e) => e.BasedOn.Add("Close");
            custom.Indicator += (s, e) =>
            {
                seen.Add(e.OpenColumn == null ? "no open" : "open");
                for (int i = e.Position; i < e.Position + e.Count; i++)
                {
                    e.OutputTrend[i] = e.CloseColumn[i] * 2;
                }
            };
            ChartVisualData visual = Draw(custom);

            Assert.Equal(new[] { 22.0, 24, 18, 20, 26, 28 }, custom.Implementation.Values);
            Assert.Contains("no open", seen);
            List<List<PPoint>> line = new List<List<PPoint>>();
            ((PathVisualData)visual.Series.Single().Shapes.ContainingTag("line").Single()).GetPointsOverride(line, new GetPointsSettings { IgnoreFigureStartPoint = true });
            Assert.Equal(6, line.Single().Count);
            Assert.Equal(28, custom.GetSeriesValue(new Point(1, 0.5), false, false));
        }

        [Fact]
        public void StochRSIIsUnknownUntilItsWindowHoldsPeriodRelativeStrengthValues()
        {
            StochRSIIndicator stochRsi = new StochRSIIndicator { Period = 5 };
            RelativeStrengthIndexIndicator rsi = new RelativeStrengthIndexIndicator { Period = 5 };
            Draw(Enumerable.Range(0, 30).Select(i => new double[] { 10, 14, 8, 10 + 3 * Math.Sin(i) + i % 4, 100 }).ToArray(), stochRsi, rsi);

            // RSI(5) is known from item 5, so its first full window of 5 ends at item 9.
            double[] r = rsi.Implementation.Values, k = stochRsi.Implementation.Values;
            Assert.True(double.IsNaN(r[4]) && !double.IsNaN(r[5]));
            Assert.All(k.Take(9), v => Assert.True(double.IsNaN(v)));
            for (int i = 9; i < 30; i++)
            {
                double low = r.Skip(i - 4).Take(5).Min(), high = r.Skip(i - 4).Take(5).Max();
                Assert.Equal((r[i] - low) / (high - low), k[i], 9);
            }
        }

        [Fact]
        public void AnIndicatorLoadedWithAxisIdsTakesThoseAxesWhenItsChartFixesTheReferencesUp()
        {
            ChartHarness h = new ChartHarness();
            CategoryXAxis x = new CategoryXAxis();
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            RelativeStrengthIndexIndicator rsi = new RelativeStrengthIndexIndicator { XAxisId = x.Id, YAxisId = y.Id };
            RelativeStrengthIndexIndicator lost = new RelativeStrengthIndexIndicator { XAxisId = Guid.NewGuid(), YAxisId = Guid.NewGuid() };
            h.Series.Add(rsi);
            h.Series.Add(lost);
            rsi.FixupAxisReferences(h.Axes);
            lost.FixupAxisReferences(h.Axes);

            Assert.Same(x, rsi.XAxis);
            Assert.Same(y, rsi.YAxis);
            Assert.Same(y.Implementation, rsi.Implementation.YAxis);
            Assert.Null(lost.XAxis);
        }

        private static int ToArgb(Infragistics.Portable.Graphics.Media.Color c)
        {
            return System.Drawing.Color.FromArgb(c.A, c.R, c.G, c.B).ToArgb();
        }

        [Fact]
        public void CustomIndicatorHandlersReceiveItAndRemovingOneRecalculatesWithTheOther()
        {
            CustomIndicator custom = new CustomIndicator();
            List<object> senders = new List<object>();
            Func<double, FinancialEventHandler> times = k => (s, e) =>
            {
                senders.Add(s);
                for (int i = e.Position; i < e.Position + e.Count; i++)
                {
                    e.OutputTrend[i] = e.CloseColumn[i] * k;
                }
            };
            FinancialEventHandler doubled = times(2);
            custom.BasedOnColumns += (s, e) => { senders.Add(s); e.BasedOn.Add("Close"); };
            custom.Indicator += times(1);
            custom.Indicator += doubled;
            Draw(custom);
            Assert.Equal(28, custom.Implementation.Values.Last());

            custom.Indicator -= doubled;
            Assert.Equal(new[] { 11.0, 12, 9, 10, 13, 14 }, custom.Implementation.Values);
            Assert.All(senders, s => Assert.Same(custom, s));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;
using Color = System.Drawing.Color;
using PPoint = Infragistics.Portable.Point;
using UnknownValuePlotting = Infragistics.Win.DataVisualization.UnknownValuePlotting;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class PolarTests
    {
        private static List<Spot> Spots(params double[] values)
        {
            List<Spot> spots = new List<Spot>();
            for (int i = 0; i + 3 < values.Length + 1; i += 4)
            {
                spots.Add(new Spot { A = values[i], B = values[i + 1], Size = values[i + 2], Fill = values[i + 3], Name = "S" + i / 4 });
            }

            return spots;
        }

        private static ChartHarness XY(out NumericXAxis x, out NumericYAxis y)
        {
            ChartHarness h = new ChartHarness();
            x = new NumericXAxis();
            y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            return h;
        }

        private static PPoint Center(ChartVisualData visual)
        {
            return new PPoint(visual.PlotArea.Left + visual.PlotArea.Width / 2, visual.PlotArea.Top + visual.PlotArea.Height / 2);
        }

        [Fact]
        public void ScatterMarkersStandAtTheirXAndYPixels()
        {
            NumericXAxis x;
            NumericYAxis y;
            ChartHarness h = XY(out x, out y);
            List<Spot> data = Spots(1, 10, 0, 0, 4, 30, 0, 0, 9, 20, 0, 0);
            ScatterSeries scatter = new ScatterSeries { DataSource = data, XMemberPath = "A", YMemberPath = "B", XAxis = x, YAxis = y, MarkerType = MarkerType.Circle };
            h.Series.Add(scatter);
            MarkerVisualData[] markers = h.Export().Series.Single().MarkerShapes.OrderBy(m => m.Index).ToArray();

            Assert.Equal(3, markers.Length);
            for (int i = 0; i < 3; i++)
            {
                Assert.Equal(x.ScaleValue(data[i].A), markers[i].X, 3);
                Assert.Equal(y.ScaleValue(data[i].B), markers[i].Y, 3);
                Assert.Equal(data[i].B, scatter.GetSeriesValueFromSeriesPixel(new Point(markers[i].X, markers[i].Y), false, false));
            }
        }

        [Fact]
        public void ScatterLinesBreakAtUnknownValuesUnlessInterpolatedAndMarkersStopAtTheMaximum()
        {
            NumericXAxis x;
            NumericYAxis y;
            ChartHarness h = XY(out x, out y);
            List<Spot> data = Enumerable.Range(0, 40).Select(i => new Spot { A = i, B = i == 20 ? double.NaN : i % 7 }).ToList();
            ScatterLineSeries line = new ScatterLineSeries { DataSource = data, XMemberPath = "A", YMemberPath = "B", XAxis = x, YAxis = y, MarkerType = MarkerType.Circle, MaximumMarkers = 10 };
            h.Series.Add(line);
            Func<int> figures = () =>
            {
                List<List<PPoint>> points = new List<List<PPoint>>();
                ((PathVisualData)h.Export().Series.Single().Shapes.ContainingTag("line").Single()).GetPointsOverride(points, new GetPointsSettings());
                return points.Count;
            };

            Assert.Equal(2, figures());
            Assert.Equal(10, h.Export().Series.Single().MarkerShapes.Count);
            line.UnknownValuePlotting = UnknownValuePlotting.LinearInterpolate;
            Assert.Equal(1, figures());
            line.MaximumMarkers = 0;
            Assert.Empty(h.Export().Series.Single().MarkerShapes);
        }

        [Fact]
        public void ABubbleTwiceAnothersRadiusValueIsDrawnLargerWithinTheScale()
        {
            NumericXAxis x;
            NumericYAxis y;
            ChartHarness h = XY(out x, out y);
            List<Spot> data = Spots(1, 1, 3, 0, 2, 2, 6, 0, 3, 1, 4, 0);
            SizeScale scale = new SizeScale { MinimumValue = 10, MaximumValue = 40 };
            h.Series.Add(new BubbleSeries { DataSource = data, XMemberPath = "A", YMemberPath = "B", RadiusMemberPath = "Size", XAxis = x, YAxis = y, RadiusScale = scale });
            double[] sizes = h.Export().Series.Single().MarkerShapes.OrderBy(m => m.Index).Select(m => m.Bounds.Width).ToArray();

            Assert.True(sizes[1] > sizes[0]);
            Assert.All(sizes, s => Assert.InRange(s, 10, 40));
            Assert.Equal(new[] { 10.0, 40.0 }, new[] { sizes.Min(), sizes.Max() });
            scale.IsLogarithmic = true;
            double[] log = h.Export().Series.Single().MarkerShapes.OrderBy(m => m.Index).Select(m => m.Bounds.Width).ToArray();
            Assert.Equal(10 + 30 * Math.Log(4.0 / 3) / Math.Log(2), log[2], 6);
        }

        [Fact]
        public void ACustomPaletteBrushScalePicksOrInterpolatesTheBrushByValue()
        {
            NumericXAxis x;
            NumericYAxis y;
            ChartHarness h = XY(out x, out y);
            CustomPaletteBrushScale scale = new CustomPaletteBrushScale();
            scale.Brushes.Add(new Brush(Color.FromArgb(255, 0, 0)));
            scale.Brushes.Add(new Brush(Color.FromArgb(0, 0, 255)));
            h.Series.Add(new BubbleSeries { DataSource = Spots(1, 1, 1, 0, 2, 2, 1, 5, 3, 3, 1, 10), XMemberPath = "A", YMemberPath = "B", RadiusMemberPath = "Size", FillMemberPath = "Fill", XAxis = x, YAxis = y, FillScale = scale });
            Func<string[]> fills = () => h.Export().Series.Single().MarkerShapes.OrderBy(m => m.Index).Select(m => m.MarkerAppearance.Fill).Select(c => c.R + "," + c.G + "," + c.B).ToArray();

            Assert.Equal(new[] { "255,0,0", "0,0,255", "0,0,255" }, fills());
            scale.BrushSelectionMode = BrushSelectionMode.Interpolate;
            Assert.Equal(new[] { "255,0,0", "128,0,128", "0,0,255" }, fills());
            Assert.Equal(Color.FromArgb(191, 0, 64), scale.GetBrush(1, 5).Color);
        }

        [Fact]
        public void APolarPointAtAngle90AndRadiusRLiesRFromTheCentreAtTheAngleAxiss90()
        {
            ChartHarness h = new ChartHarness();
            NumericAngleAxis angle = new NumericAngleAxis { MinimumValue = 0, MaximumValue = 360 };
            NumericRadiusAxis radius = new NumericRadiusAxis();
            h.Axes.Add(angle);
            h.Axes.Add(radius);
            List<Spot> data = Spots(0, 2, 0, 0, 90, 6, 0, 0, 200, 9, 0, 0);
            PolarScatterSeries polar = new PolarScatterSeries { DataSource = data, AngleMemberPath = "A", RadiusMemberPath = "B", AngleAxis = angle, RadiusAxis = radius, MarkerType = MarkerType.Circle };
            h.Series.Add(polar);
            ChartVisualData visual = h.Export();
            MarkerVisualData marker = visual.Series.Single().MarkerShapes.Single(m => m.Index == 1);
            PPoint c = Center(visual);
            Infragistics.Controls.Charts.NumericRadiusAxis r = radius.Implementation;

            double expected = r.GetScaledValue(6, r.GetScalerParams()) - c.X;
            Assert.True(expected > 0 && expected < Math.Min(visual.PlotArea.Width, visual.PlotArea.Height) * 0.375 + 1e-9);
            Assert.Equal(expected, Math.Sqrt((marker.X - c.X) * (marker.X - c.X) + (marker.Y - c.Y) * (marker.Y - c.Y)), 6);
            Assert.Equal(angle.GetScaledAngle(90), Math.Atan2(marker.Y - c.Y, marker.X - c.X), 6);
            Assert.Equal(c.X, marker.X, 6);
            Assert.Same(data[1], polar.GetItem(polar.Implementation.ToWorldPosition(new PPoint(marker.X + 2, marker.Y))));
        }

        [Fact]
        public void ARadialColumnOfValueVReachesTheRadiusTheRadiusAxisGivesForV()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = new[] { 2.0, 5, 8, 4 }.Select((v, i) => new Item { Label = "L" + i, Value = v }).ToList();
            CategoryAngleAxis angle = new CategoryAngleAxis { DataSource = data, Label = "Label" };
            NumericRadiusAxis radius = new NumericRadiusAxis { MinimumValue = 0, MaximumValue = 10 };
            h.Axes.Add(angle);
            h.Axes.Add(radius);
            RadialColumnSeries columns = new RadialColumnSeries { DataSource = data, ValueMemberPath = "Value", AngleAxis = angle, ValueAxis = radius };
            h.Series.Add(columns);
            ChartVisualData visual = h.Export();
            PPoint c = Center(visual);
            Infragistics.Controls.Charts.NumericRadiusAxis r = radius.Implementation;

            PrimitiveVisualData[] shapes = visual.Series.Single().Shapes.ContainingTag("column").ToArray();
            Assert.Equal(4, shapes.Length);
            List<List<PPoint>> points = new List<List<PPoint>>();
            ((PathVisualData)shapes[2]).GetPointsOverride(points, new GetPointsSettings());
            double a = angle.GetScaledAngle(2);
            double reach = points.SelectMany(f => f).Max(p => (p.X - c.X) * Math.Cos(a) + (p.Y - c.Y) * Math.Sin(a));
            Assert.Equal(r.GetScaledValue(8, r.GetScalerParams()) - c.X, reach, 6);
            Assert.Equal(90, columns.GetItemSpan(), 6);

            PPoint inside = new PPoint(c.X + reach / 2 * Math.Cos(a), c.Y + reach / 2 * Math.Sin(a));
            Assert.Same(data[2], columns.Implementation.GetItemFromSeriesPixel(inside));
            Assert.Equal(8, columns.Implementation.GetSeriesValueFromSeriesPixel(inside, false, false));
            Assert.Equal(new[] { "L0", "L1", "L2", "L3" }, visual.Axes.Single(x => x.Type == "CategoryAngleAxis").Labels.Select(l => (string)l.LabelValue));
        }

        [Fact]
        public void RadialColumnsStayInsideTheirSlotsOutsideAQuarterOfTheRadius()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = new[] { 4.0, 8, 6, 2 }.Select((v, i) => new Item { Label = "L" + i, Value = v }).ToList();
            CategoryAngleAxis angle = new CategoryAngleAxis { DataSource = data, Label = "Label" };
            NumericRadiusAxis radius = new NumericRadiusAxis { MinimumValue = 0, MaximumValue = 10 };
            h.Axes.Add(angle);
            h.Axes.Add(radius);
            h.Series.Add(new RadialColumnSeries { DataSource = data, ValueMemberPath = "Value", AngleAxis = angle, ValueAxis = radius });
            ChartVisualData visual = h.Export();
            PPoint c = Center(visual);
            double outer = radius.Implementation.GetScaledValue(10, radius.Implementation.GetScalerParams()) - c.X;

            PrimitiveVisualData[] shapes = visual.Series.Single().Shapes.ContainingTag("column").ToArray();
            for (int i = 0; i < shapes.Length; i++)
            {
                List<List<PPoint>> points = new List<List<PPoint>>();
                ((PathVisualData)shapes[i]).GetPointsOverride(points, new GetPointsSettings());
                double a = angle.GetScaledAngle(i);
                foreach (PPoint p in points.SelectMany(f => f).Where(p => Math.Sqrt((p.X - c.X) * (p.X - c.X) + (p.Y - c.Y) * (p.Y - c.Y)) > outer / 4))
                {
                    double off = Math.Atan2(p.Y - c.Y, p.X - c.X) - a;
                    Assert.InRange(Math.Abs(Math.Atan2(Math.Sin(off), Math.Cos(off))), 0, Math.PI / 4);
                }
            }
        }

        [Fact]
        public void ARadialAreaLeavesTheHoleInsideTheInnerRadiusEmpty()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = new[] { 6.0, 8, 7, 9, 6 }.Select((v, i) => new Item { Label = "L" + i, Value = v }).ToList();
            CategoryAngleAxis angle = new CategoryAngleAxis { DataSource = data, Label = "Label" };
            NumericRadiusAxis radius = new NumericRadiusAxis { MinimumValue = 0, MaximumValue = 10, InnerRadiusExtentScale = 0.4 };
            h.Axes.Add(angle);
            h.Axes.Add(radius);
            h.Series.Add(new RadialAreaSeries { DataSource = data, ValueMemberPath = "Value", AngleAxis = angle, ValueAxis = radius, Brush = new Brush(Color.Red), Outline = new Brush(Color.Red) });
            PPoint c = Center(h.Export());
            Infragistics.Controls.Charts.NumericRadiusAxis r = radius.Implementation;
            double inner = r.GetScaledValue(0, r.GetScalerParams()) - c.X, filled = r.GetScaledValue(3, r.GetScalerParams()) - c.X;
            using (System.Drawing.Bitmap image = new System.Drawing.Bitmap(400, 300))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image))
                {
                    h.Proxy.Render(g);
                }

                Func<double, double, bool> red = (d, a) => image.GetPixel((int)(c.X + d * Math.Cos(a)), (int)(c.Y + d * Math.Sin(a))).ToArgb() == Color.Red.ToArgb();
                Assert.True(inner > 20 && red(filled, angle.GetScaledAngle(2)));
                Assert.All(Enumerable.Range(0, 16).Select(k => k * Math.PI / 8), a => Assert.False(red(0, a) || red(inner / 2, a) || red(inner - 3, a)));
            }
        }

        [Fact]
        public void AtAScatterBubbleOrPolarItemsPixelTheBoxesAreItsMarkersAndTheIndexLookUpsItsIndex()
        {
            NumericXAxis x;
            NumericYAxis y;
            ChartHarness h = XY(out x, out y);
            NumericAngleAxis angle = new NumericAngleAxis();
            NumericRadiusAxis radius = new NumericRadiusAxis();
            h.Axes.Add(angle);
            h.Axes.Add(radius);
            List<Spot> data = Spots(1, 10, 1, 0, 4, 30, 5, 0, 9, 20, 3, 0);
            Series[] series =
            {
                new ScatterSeries { DataSource = data, XMemberPath = "A", YMemberPath = "B", XAxis = x, YAxis = y, MarkerType = MarkerType.Circle },
                new BubbleSeries { DataSource = data, XMemberPath = "B", YMemberPath = "A", RadiusMemberPath = "Size", XAxis = x, YAxis = y },
                new PolarScatterSeries { DataSource = data, AngleMemberPath = "B", RadiusMemberPath = "A", AngleAxis = angle, RadiusAxis = radius, MarkerType = MarkerType.Square }
            };
            Array.ForEach(series, h.Series.Add);
            ChartVisualData visual = h.Export();

            for (int k = 0; k < series.Length; k++)
            {
                Assert.Equal(3, visual.Series[k].MarkerShapes.Count);
                foreach (MarkerVisualData marker in visual.Series[k].MarkerShapes)
                {
                    Point pixel = new Point(marker.X, marker.Y);
                    Rectangle box = marker.Bounds;
                    Assert.True(marker.Bounds.Contains(new PPoint(pixel.X, pixel.Y)) && box.Width >= 10);
                    Assert.Equal(box, series[k].GetSeriesValueMarkerBoundingBoxFromSeriesPixel(pixel));
                    Assert.Equal(box, series[k].GetSeriesValueBoundingBoxFromSeriesPixel(pixel));
                    Assert.Equal(marker.Index, series[k].GetExactItemIndexFromSeriesPixel(pixel));
                    Assert.Equal(marker.Index, series[k].GetPreviousOrExactIndex(series[k].ToWorldPosition(pixel), true));
                    Assert.Equal(marker.Index, series[k].GetNextOrExactIndex(series[k].ToWorldPosition(pixel), true));
                }
            }
        }

        [Fact]
        public void TheValueBoxOfARadialColumnOrSliceBoundsTheShapeDrawnForItsItemArcsIncluded()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = new[] { 2.0, 5, 8, 4, 6 }.Select((v, i) => new Item { Label = "L" + i, Value = v }).ToList();
            CategoryAngleAxis angle = new CategoryAngleAxis { DataSource = data, Label = "Label" }, pieAngle = new CategoryAngleAxis { DataSource = data, Label = "Label" };
            NumericRadiusAxis radius = new NumericRadiusAxis { MinimumValue = 0, MaximumValue = 10 };
            Array.ForEach(new Axis[] { angle, pieAngle, radius }, h.Axes.Add);
            RadialColumnSeries columns = new RadialColumnSeries { DataSource = data, ValueMemberPath = "Value", AngleAxis = angle, ValueAxis = radius, RadiusX = 0, RadiusY = 0, MarkerType = MarkerType.Circle };
            RadialPieSeries slices = new RadialPieSeries { DataSource = data, ValueMemberPath = "Value", AngleAxis = pieAngle, ValueAxis = radius };
            h.Series.Add(columns);
            h.Series.Add(slices);
            ChartVisualData visual = h.Export();
            PrimitiveVisualData[] shapes = visual.Series[0].Shapes.ContainingTag("column").ToArray();

            Assert.Equal(5, shapes.Length);
            for (int i = 0; i < 5; i++)
            {
                List<List<PPoint>> points = new List<List<PPoint>>();
                shapes[i].GetPointsOverride(points, new GetPointsSettings());
                PPoint[] all = points.SelectMany(f => f).ToArray();
                double left = all.Min(p => p.X), top = all.Min(p => p.Y), right = all.Max(p => p.X), bottom = all.Max(p => p.Y);
                Point inside = new Point((left + right) / 2, (top + bottom) / 2);
                Rectangle box = columns.GetSeriesValueBoundingBoxFromSeriesPixel(inside);
                Assert.All(new[] { box.X - left, box.Y - top, box.Width + left - right, box.Height + top - bottom }, d => Assert.Equal(0, d, 3));
                Assert.True(((Infragistics.Portable.Rect)box).Contains(new PPoint(inside.X, inside.Y)));
                Assert.Equal((Rectangle)visual.Series[0].MarkerShapes.Single(m => m.Index == i).Bounds, columns.GetSeriesValueMarkerBoundingBoxFromSeriesPixel(inside));
                Assert.Equal(i, columns.GetExactItemIndexFromSeriesPixel(inside), 6);
                Assert.Equal(i, columns.GetPreviousOrExactIndex(columns.ToWorldPosition(inside), true));
                Assert.Equal(i, columns.GetNextOrExactIndex(columns.ToWorldPosition(inside), true));
            }

            PPoint c = Center(visual);
            Infragistics.Controls.Charts.NumericRadiusAxis r = radius.Implementation;
            Point west = new Point(c.X - 10, c.Y), south = new Point(c.X, c.Y + 10);
            Rectangle westSlice = slices.GetSeriesValueBoundingBoxFromSeriesPixel(west), southSlice = slices.GetSeriesValueBoundingBoxFromSeriesPixel(south);
            Assert.Equal(2 * c.X - r.GetScaledValue(8, r.GetScalerParams()), westSlice.X, 1);
            Assert.Equal(c.Y + r.GetScaledValue(5, r.GetScalerParams()) - c.X, southSlice.Y + southSlice.Height, 1);
        }
    }

    /// <summary>An item of scatter, bubble and polar test data.</summary>
    public class Spot
    {
        public string Name { get; set; }

        public double A { get; set; }

        public double B { get; set; }

        public double Size { get; set; }

        public double Fill { get; set; }
    }
}

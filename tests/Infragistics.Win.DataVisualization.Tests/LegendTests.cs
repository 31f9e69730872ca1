using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;
using Color = System.Drawing.Color;
using PPoint = Infragistics.Portable.Point;

namespace Infragistics.Win.DataVisualization.Tests
{
    using ItemLegend = Infragistics.Controls.Charts.ItemLegend;
    using ScaleLegend = Infragistics.Controls.Charts.ScaleLegend;
    using LegendBase = Infragistics.Controls.Charts.LegendBase;
    using ButtonEventArgs = Infragistics.Controls.Charts.DataChartLegendMouseButtonEventArgs;

    public class LegendTests
    {
        /// <summary>Makes the container of a legend on a control as the legend controls do, and provides it.</summary>
        private static CompositeContentProxy Host(LegendBase legend, Control control, object container)
        {
            CompositeContentProxy host = new CompositeContentProxy(control);
            legend.View.ViewManager.CreateLegendContainer = () =>
            {
                host.EnsureShown();
                return host;
            };
            legend.ProvideContainer(container);
            return host;
        }

        /// <summary>Puts an area and a point series, titled and brushed, in a chart showing its series in the legend.</summary>
        private static PointSeries TwoSeries(ItemLegend legend)
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = new[] { 1.0, 3, 2 }.Select((v, i) => new Item { Label = "C" + i, Value = v }).ToList();
            CategoryXAxis x = new CategoryXAxis { DataSource = data };
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            h.Chart.Legend = legend;
            PointSeries points = new PointSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y, Title = "Points", Brush = new Brush(Color.FromArgb(0, 0, 255)), MarkerType = MarkerType.Triangle };
            h.Series.Add(new AreaSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y, Title = "Area", Brush = new Brush(Color.FromArgb(255, 0, 0)) });
            h.Series.Add(points);
            h.Export();
            return points;
        }

        private static XamDoughnutChart Doughnut(RingSeries ring)
        {
            Control control = new Control() { Width = 300, Height = 300 };
            XamDoughnutChart chart = new XamDoughnutChart();
            GDIComponentProxy proxy = new GDIComponentProxy(control);
            proxy.OnResize(control.Width, control.Height);
            chart.ProvideContainer(proxy);
            chart.Series.Add(ring.Implementation);
            chart.Flush();
            return chart;
        }

        private static RingSeries Ring(ItemLegend legend)
        {
            RingSeries ring = new RingSeries() { ValueMemberPath = "Value", LabelMemberPath = "Label" };
            ring.DataSource = new[] { 1.0, 3 }.Select((v, i) => new Item { Label = "L" + i, Value = v }).ToList();
            ring.Implementation.Legend = legend;
            return ring;
        }

        [Fact]
        public void BothLegendsRefuseTheirLicence()
        {
            Assert.Throws<LicenseException>(() => new UltraItemLegend());
            Assert.Throws<LicenseException>(() => new UltraScaleLegend());
        }

        [Fact]
        public void AnItemLegendShowsTwoSeriesThenTheSlicesOfARingInOrder()
        {
            ItemLegend legend = new ItemLegend();
            CompositeContentProxy host = Host(legend, new Control(), null);
            TwoSeries(legend);
            XamDoughnutChart doughnut = Doughnut(Ring(legend));
            LegendVisualData data = legend.ExportVisualData();

            Assert.Equal(new[] { "Area", "Points", "L0", "L1" }, data.Items.Select(i => i.Text));
            Assert.Equal(new[] { "255,0,0", "0,0,255" }, data.Items.Take(2).Select(i => i.Appearance.Fill).Select(c => c.R + "," + c.G + "," + c.B));
            Assert.Equal(new[] { "None", "Triangle" }, data.Items.Take(2).Select(i => i.MarkerType));
            List<SliceVisualData> slices = doughnut.ExportVisualData().Series[0].Rings[0].Arcs[0].Slices;
            Assert.Equal(slices.Select(s => s.BackgroundPath.Appearance.Fill), data.Items.Skip(2).Select(i => i.Appearance.Fill));
            Assert.NotEqual(data.Items[2].Appearance.Fill, data.Items[3].Appearance.Fill);
            Assert.True(data.Items.Zip(data.Items.Skip(1), (a, b) => b.Bounds.Top == a.Bounds.Bottom).All(b => b));
            Assert.Equal(4, host.Column.Controls.Count);
            Assert.Equal(data.Items[1].Bounds.Top, host.Column.Controls[1].Top);
            DVBaseControl area = (DVBaseControl)host.Column.Controls[0];
            Assert.Equal(data.Items[0].Bounds.Width, area.Width);
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(area.Width, area.Height))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    area.Proxy.Render(g);
                }

                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bitmap.GetPixel(7, 7).ToArgb());
                Assert.Contains(Enumerable.Range(20, area.Width - 20), px => bitmap.GetPixel(px, 7).A > 0);
            }
        }

        [Fact]
        public void FormatLegendLabelChangesTheTextOfARingsItems()
        {
            ItemLegend legend = new ItemLegend();
            Host(legend, new Control(), null);
            RingSeries ring = Ring(legend);
            ring.FormatLegendLabel += (o, e) => e.Label = e.Label + "%";
            Doughnut(ring);

            Assert.Equal(new[] { "L0%", "L1%" }, legend.ExportVisualData().Items.Select(i => i.Text));
        }

        [Fact]
        public void TheMouseOverALegendItemReportsItsSeries()
        {
            ItemLegend legend = new ItemLegend();
            CompositeContentProxy host = Host(legend, new Control(), null);
            PointSeries points = TwoSeries(legend);
            List<ChartLegendMouseEventArgs> events = new List<ChartLegendMouseEventArgs>();
            legend.LegendItemMouseEnter += (o, e) => events.Add(e);
            legend.LegendItemMouseLeftButtonDown += (o, e) => events.Add(e);
            Control item = host.Column.Controls[1];
            Raise(item, "OnMouseEnter", EventArgs.Empty);
            Raise(item, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 3, 4, 0));
            Raise(item, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 3, 4, 0));

            Assert.Equal(2, events.Count);
            Assert.All(events, e => Assert.Same(points.Implementation, e.Series));
            Assert.IsType<ButtonEventArgs>(events[1]);
            Assert.Equal(item.Top + 4, events[1].Position.Y);
        }

        [Fact]
        public void AStackedSeriesShowsItsShownFragmentsReversedAsItAsks()
        {
            ItemLegend legend = new ItemLegend();
            Host(legend, new Control(), null);
            ChartHarness h = new ChartHarness();
            List<Item> data = new[] { 1.0, 2 }.Select((v, i) => new Item { Label = "C" + i, Value = v }).ToList();
            CategoryXAxis x = new CategoryXAxis { DataSource = data };
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            h.Chart.Legend = legend;
            StackedColumnSeries stack = new StackedColumnSeries { DataSource = data, XAxis = x, YAxis = y, ReverseLegendOrder = true };
            foreach (string title in new[] { "A", "B", "C" })
            {
                stack.Series.Add(new StackedFragmentSeries { ValueMemberPath = "Value", Title = title, LegendItemVisibility = title == "B" ? Infragistics.Portable.Components.UI.Visibility.Collapsed : Infragistics.Portable.Components.UI.Visibility.Visible });
            }

            h.Series.Add(stack);
            h.Export();
            Assert.Equal(new[] { "C", "A" }, legend.ExportVisualData().Items.Select(i => i.Text));
            stack.ReverseLegendOrder = false;
            h.Export();
            Assert.Equal(new[] { "A", "C" }, legend.ExportVisualData().Items.Select(i => i.Text));
        }

        [Fact]
        public void AScaleLegendShowsTheRangeOfABubbleSeriesScale()
        {
            ChartHarness h = new ChartHarness();
            NumericXAxis x = new NumericXAxis();
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            ScaleLegend legend = new ScaleLegend();
            Control control = new Control() { Width = 200, Height = 80 };
            NonRenderingComponentProxy proxy = new NonRenderingComponentProxy(control);
            proxy.OnResize(200, 80);
            Host(legend, control, proxy);
            BubbleSeries bubble = new BubbleSeries { DataSource = new List<Spot> { new Spot { A = 1, B = 1, Size = 2, Fill = 5 }, new Spot { A = 2, B = 3, Size = 8, Fill = 7 } }, XMemberPath = "A", YMemberPath = "B", RadiusMemberPath = "Size", XAxis = x, YAxis = y, RadiusScale = new SizeScale { MinimumValue = 10, MaximumValue = 40 } };
            bubble.Implementation.Legend = legend;
            h.Series.Add(bubble);
            h.Export();
            LegendVisualData data = legend.ExportVisualData();

            Assert.Equal(new[] { "2", "8" }, data.Items.Select(i => i.Text));
            Infragistics.Portable.Graphics.Shapes.Polygon wedge = legend.LegendScaleElement;
            Assert.Equal(wedge.Points[0].Y * 0.75, wedge.Points[1].Y, 6);
            Assert.True(data.Items[1].Bounds.Left > data.Items[0].Bounds.Right);

            CustomPaletteBrushScale fill = new CustomPaletteBrushScale();
            fill.Brushes.Add(new Brush(Color.FromArgb(255, 0, 0)));
            fill.Brushes.Add(new Brush(Color.FromArgb(0, 0, 255)));
            bubble.FillMemberPath = "Fill";
            bubble.FillScale = fill;
            h.Export();
            data = legend.ExportVisualData();
            Assert.Equal(new[] { "5", "7" }, data.Items.Select(i => i.Text));
            Assert.Equal(new[] { 255, 0 }, data.Items.Select(i => (int)i.Appearance.Fill.R));
        }

        [Fact]
        public void AValueOverlayAtFiveOnAZeroToTenYAxisIsALineAtMidHeight()
        {
            ChartHarness h = new ChartHarness();
            NumericYAxis y = new NumericYAxis { MinimumValue = 0, MaximumValue = 10 };
            h.Axes.Add(y);
            ValueOverlay overlay = new ValueOverlay { Axis = y, Value = 5, Brush = new Brush(Color.FromArgb(0, 128, 0)) };
            h.Series.Add(overlay);
            ChartVisualData data = h.Export();

            LineVisualData line = data.Series.Single().Shapes.OfType<LineVisualData>().Single();
            Assert.Equal((data.PlotArea.Top + data.PlotArea.Bottom) / 2, line.Y1, 6);
            Assert.Equal(line.Y1, line.Y2);
            Assert.Equal(new[] { data.PlotArea.Left, data.PlotArea.Right }, new[] { line.X1, line.X2 });
            Assert.Equal(128, line.Appearance.Stroke.G);
        }

        [Fact]
        public void AValueOverlayOnARadiusAxisIsACircleItsLookUpsFind()
        {
            ChartHarness h = new ChartHarness();
            NumericAngleAxis angle = new NumericAngleAxis { MinimumValue = 0, MaximumValue = 360 };
            NumericRadiusAxis radius = new NumericRadiusAxis { MinimumValue = 0, MaximumValue = 10 };
            h.Axes.Add(angle);
            h.Axes.Add(radius);
            ValueOverlay overlay = new ValueOverlay { Axis = radius, Value = 4 };
            h.Series.Add(overlay);
            ChartVisualData data = h.Export();
            PathVisualData circle = (PathVisualData)data.Series.Single().Shapes.Single();
            Infragistics.Controls.Charts.NumericRadiusAxis r = radius.Implementation;
            PPoint center = new PPoint(data.PlotArea.Left + data.PlotArea.Width / 2, data.PlotArea.Top + data.PlotArea.Height / 2);
            PPoint on = new PPoint(r.GetScaledValue(4, r.GetScalerParams()), center.Y);
            Func<PPoint, PPoint> world = p => overlay.Implementation.ToWorldPosition(p);

            Assert.Equal("circle", circle.Tags.Single());
            Assert.Equal(4.0, overlay.Implementation.GetItem(world(on)));
            Assert.Null(overlay.GetItem((Point)world(center)));
            PPoint nearest = overlay.Implementation.GetSeriesValuePosition(world(new PPoint(center.X, center.Y + 1)), false, false);
            Assert.Equal(on.X - center.X, nearest.Y - center.Y, 6);
            Assert.Equal(4, overlay.GetSeriesValue((Point)world(center), false, false));
        }

        private static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}

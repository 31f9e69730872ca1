using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Charts.VisualData;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
    using RingSeries = Infragistics.Controls.Charts.RingSeries;
    using RingSeriesBase = Infragistics.Controls.Charts.RingSeriesBase;

    public class DoughnutTests
    {
        /// <summary>A control whose mouse events a test raises as a user would.</summary>
        private class MouseControl : Control
        {
            public void Tap(double x, double y)
            {
                MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, (int)x, (int)y, 0);
                this.OnMouseDown(e);
                this.OnMouseUp(e);
            }

            public void Hover(double x, double y)
            {
                this.OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, (int)x, (int)y, 0));
            }

            public void MoveOut()
            {
                this.OnMouseLeave(EventArgs.Empty);
            }
        }

        private static XamDoughnutChart Chart(Control control, params RingSeriesBase[] series)
        {
            XamDoughnutChart chart = new XamDoughnutChart();
            GDIComponentProxy proxy = new GDIComponentProxy(control);
            proxy.OnResize(control.Width, control.Height);
            chart.ProvideContainer(proxy);
            foreach (RingSeriesBase item in series)
            {
                chart.Series.Add(item);
            }

            chart.Flush();
            return chart;
        }

        private static RingSeries Ring(params double[] values)
        {
            return new RingSeries()
            {
                ItemsSource = values.Select((v, i) => new Item() { Label = "L" + i, Value = v }).ToList(),
                ValueMemberPath = "Value",
                LabelMemberPath = "Label"
            };
        }

        /// <summary>Gets a point halfway across the ring of the only series, at an angle in degrees.</summary>
        private static Infragistics.Portable.Point Inside(XamDoughnutChart chart, double degrees)
        {
            SliceVisualData slice = Slices(chart.ExportVisualData(), 0)[0];
            double radius = (slice.Radius + chart.GetHoleRadius()) / 2, angle = degrees * Math.PI / 180;
            return new Infragistics.Portable.Point(slice.Origin.X + radius * Math.Cos(angle), slice.Origin.Y + radius * Math.Sin(angle));
        }

        private static List<SliceVisualData> Slices(DoughnutChartVisualData data, int series)
        {
            return data.Series[series].Rings[0].Arcs[0].Slices;
        }

        [Fact]
        public void TheDoughnutRefusesItsLicence()
        {
            Assert.Throws<LicenseException>(() => new UltraDoughnutChart());
        }

        [Fact]
        public void TwoRingsExportSlicesSizedByValueWithTheirLabels()
        {
            XamDoughnutChart chart = Chart(new Control() { Width = 400, Height = 400 }, Ring(1, 2, 3), Ring(5, 15));
            DoughnutChartVisualData data = chart.ExportVisualData();

            Assert.Equal(new[] { 60.0, 120, 180 }, Slices(data, 0).Select(s => Math.Round(s.EndAngle - s.StartAngle, 6)));
            Assert.Equal(new[] { 90.0, 270 }, Slices(data, 1).Select(s => Math.Round(s.EndAngle - s.StartAngle, 6)));
            Assert.Equal(new[] { "L0", "L1", "L2" }, Slices(data, 0).Select(s => s.LabelVisualData.LabelValue));
            Assert.True(Slices(data, 1)[0].Radius > Slices(data, 0)[0].Radius);
            Assert.True(data.HoleRadius > 0 && data.HoleRadius < Slices(data, 0)[0].Radius);
            Assert.Equal(new Infragistics.Portable.Point(200, 200), Slices(data, 0)[0].Origin);

            string ring = ChartHarness.UnderCommaCulture(data.Series[0].Rings[0].Serialize);
            Assert.Contains("labelValue: \"L0\"", ring);
            Assert.Contains("isSelected: false", ring);
            Assert.DoesNotMatch(@"\d,\d", ring);
        }

        [Fact]
        public void ValuesUnderTheThresholdBecomeOneOthersSlice()
        {
            XamDoughnutChart chart = Chart(new Control() { Width = 300, Height = 300 }, Ring(50, 1, 40, 2));
            List<SliceVisualData> slices = Slices(chart.ExportVisualData(), 0);

            Assert.Equal(3, slices.Count);
            Assert.Equal("Others", slices[2].LabelVisualData.LabelValue);
            Assert.Equal(3.0 / 93 * 360, slices[2].EndAngle - slices[2].StartAngle, 6);
            Assert.Equal(360, slices[2].EndAngle, 6);
        }

        [Fact]
        public void AClickInASliceRaisesSliceClickAndTogglesItsSelectionOnce()
        {
            MouseControl control = new MouseControl() { Width = 400, Height = 400 };
            XamDoughnutChart chart = Chart(control, Ring(1, 1, 1, 1));
            List<int> clicked = new List<int>();
            chart.SliceClick += (o, e) => clicked.Add(e.Index);
            Infragistics.Portable.Point p = Inside(chart, 135);

            control.Tap(p.X, p.Y);
            Assert.Equal(new[] { 1 }, clicked);
            Assert.True(Slices(chart.ExportVisualData(), 0)[1].IsSelected);
            Assert.Single(chart.SelectedSlices);

            control.Tap(p.X, p.Y);
            Assert.Equal(new[] { 1, 1 }, clicked);
            Assert.False(Slices(chart.ExportVisualData(), 0)[1].IsSelected);
            Assert.Empty(chart.SelectedSlices);
        }

        [Fact]
        public void RemovingAnIndexFromSelectedSlicesAfterClicksUnselectsThatSliceOnly()
        {
            MouseControl control = new MouseControl() { Width = 400, Height = 400 };
            Infragistics.Win.DataVisualization.RingSeries series = new Infragistics.Win.DataVisualization.RingSeries() { ValueMemberPath = "Value", LabelMemberPath = "Label" };
            series.DataSource = Enumerable.Range(0, 4).Select(i => new Item() { Label = "L" + i, Value = 1 }).ToList();
            XamDoughnutChart chart = Chart(control, series.Implementation);
            series.SelectedSlices.Add(2);
            series.SynchronizeCollections();
            Infragistics.Portable.Point one = Inside(chart, 135), two = Inside(chart, 225);
            control.Tap(one.X, one.Y);
            control.Tap(two.X, two.Y);
            Assert.Equal(new[] { 1 }, series.Implementation.SelectedSlices);

            series.SelectedSlices.Remove(2);
            chart.Flush();
            Assert.Equal(new[] { 1 }, series.Implementation.SelectedSlices);
            Assert.Equal(new[] { false, true, false, false }, Slices(chart.ExportVisualData(), 0).Select(s => s.IsSelected));

            series.SelectedSlices.Add(3);
            series.SelectedSlices[0] = 0;
            Assert.Equal(new[] { 0, 1 }, series.Implementation.SelectedSlices.OrderBy(i => i));
            series.SelectedSlices.Add(2);
            series.SelectedSlices[1] = 0;
            Assert.Equal(new[] { 2, 0 }, series.SelectedSlices);
            Assert.Equal(new[] { 0, 1, 2 }, series.Implementation.SelectedSlices.OrderBy(i => i));
        }

        [Fact]
        public void HoveringASliceShowsItsTooltipAndLeavingHidesIt()
        {
            MouseControl control = new MouseControl() { Width = 400, Height = 400 };
            RingSeries series = Ring(1, 3);
            XamDoughnutChart chart = Chart(control, series);
            CompositeTooltipProxy tooltip = new CompositeTooltipProxy(control);
            DoughnutChartTooltipContent content = new DoughnutChartTooltipContent() { CurrentContent = new DefaultTooltipControl() };
            tooltip.AddChildContent(content);
            series.ToolTip = tooltip;
            Infragistics.Portable.Point p = Inside(chart, 180);

            control.Hover(p.X, p.Y);
            Assert.True(tooltip.IsOpen);
            Assert.StartsWith("L1 (75", ((Control)content.NativeContent).Text);
            control.MoveOut();
            Assert.False(tooltip.IsOpen);
            tooltip.Destroy();
        }

        [Fact]
        public void TheWrapperFormatLabelGivesTheLabelsOfTheSlicesAndOfTheOthersSlice()
        {
            Infragistics.Win.DataVisualization.RingSeries series = new Infragistics.Win.DataVisualization.RingSeries() { ValueMemberPath = "Value", LabelMemberPath = "Label" };
            series.DataSource = new[] { 50.0, 1 }.Select(v => new Item() { Label = "V" + v, Value = v }).ToList();
            series.FormatLabel += (o, e) => e.Label = (e.IsOthersSlice ? "+" : "") + e.Label + "!";
            XamDoughnutChart chart = Chart(new Control() { Width = 300, Height = 300 }, series.Implementation);

            Assert.Equal(new[] { "V50!", "+Others!" }, Slices(chart.ExportVisualData(), 0).Select(s => s.LabelVisualData.LabelValue));
        }

        [Fact]
        public void ARingSeriesOnADataTableFillsAndFollowsAnAddedRow()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Label", typeof(string));
            table.Columns.Add("Value", typeof(double));
            table.Rows.Add("A", 1.0);
            table.Rows.Add("B", 3.0);
            Infragistics.Win.DataVisualization.RingSeries series = new Infragistics.Win.DataVisualization.RingSeries() { ValueMemberPath = "Value", LabelMemberPath = "Label" };
            series.DataSource = table;
            XamDoughnutChart chart = Chart(new Control() { Width = 300, Height = 300 }, series.Implementation);
            Assert.Equal(new[] { 90.0, 270 }, Slices(chart.ExportVisualData(), 0).Select(s => Math.Round(s.EndAngle - s.StartAngle, 6)));

            table.Rows.Add("C", 4.0);
            chart.Flush();
            List<SliceVisualData> slices = Slices(chart.ExportVisualData(), 0);
            Assert.Equal(new[] { "A", "B", "C" }, slices.Select(s => s.LabelVisualData.LabelValue));
            Assert.Equal(180, slices[2].EndAngle - slices[2].StartAngle, 6);
        }

        [Fact]
        public void ARemovedSeriesIsErasedAndTheRestFollowsAResize()
        {
            Control control = new Control() { Width = 200, Height = 200 };
            RingSeries first = Ring(1, 1), second = Ring(2, 2);
            XamDoughnutChart chart = Chart(control, first, second);
            GDIComponentProxy proxy = (GDIComponentProxy)first.View.AttachedRings[0].GetContainer();
            chart.Series.Remove(second);
            proxy.OnResize(300, 300);
            chart.Flush();

            Assert.Equal(new Infragistics.Portable.Point(150, 150), Slices(chart.ExportVisualData(), 0)[0].Origin);
            Assert.Equal(300, chart.ExportVisualData().Width);
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(300, 300))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.Clear(System.Drawing.Color.White);
                    proxy.Render(g);
                }

                Assert.NotEqual(System.Drawing.Color.White.ToArgb(), bitmap.GetPixel(150, 250).ToArgb());
                Assert.Equal(System.Drawing.Color.White.ToArgb(), bitmap.GetPixel(15, 100).ToArgb());
            }
        }

        [Fact]
        public void APieOverAListExportsItsSlicesAndOutsideLabelsDoNotOverlap()
        {
            PieChartBase pie = new PieChartBase() { Width = 400, Height = 300, ValueMemberPath = "Value", LabelMemberPath = "Label" };
            pie.Implementation.LabelsPosition = Infragistics.Controls.Charts.LabelsPosition.OutsideEnd;
            pie.DataSource = new[] { 10.0, 2, 2, 2, 2, 20 }.Select((v, i) => new Item() { Label = "Item " + i, Value = v }).ToList();
            PieChartVisualData data = pie.ExportVisualData();

            Assert.Equal(6, data.Slices.Count);
            Assert.Equal(360.0 * 20 / 38, data.Slices[5].EndAngle - data.Slices[5].StartAngle, 6);
            Assert.Equal("Item 0", data.Slices[0].Label);
            foreach (PieSliceVisualData slice in data.Slices)
            {
                Assert.NotNull(slice.LeaderLinePath);
                Assert.All(data.Slices.Where(o => o != slice), o => Assert.False(o.LabelBounds.IntersectsWith(slice.LabelBounds)));
            }

            pie.Implementation.Name = "pie";
            pie.DataSource = new List<Item> { new Item() { Label = "say \"hi\"", Value = 1 }, new Item() { Label = "B", Value = 2 } };
            string script = ChartHarness.UnderCommaCulture(pie.ExportVisualData().Serialize);
            Assert.Contains("name: \"pie\"", script);
            Assert.Contains("label: \"say \\\"hi\\\"\"", script);
            Assert.DoesNotMatch(@"\d,\d", script);
        }
    }
}

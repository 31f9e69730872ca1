using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class TransitionTests
    {
        /// <summary>A container that keeps the timer callbacks it runs.</summary>
        private class TimerProxy : GDIComponentProxy
        {
            public TimerProxy(System.Windows.Forms.Control control) : base(control)
            {
            }

            public HashSet<System.Action<double>> Ticks { get; } = new HashSet<System.Action<double>>();

            public override void StartTimer(System.Action<double> tick)
            {
                this.Ticks.Add(tick);
                base.StartTimer(tick);
            }

            public override void StopTimer(System.Action<double> tick)
            {
                this.Ticks.Remove(tick);
                base.StopTimer(tick);
            }
        }

        private static double BarWidth(ChartHarness h)
        {
            return h.Chart.ExportVisualData().Series.Single().Shapes.OfType<RectangleVisualData>().Single().Width;
        }

        [Fact]
        public void ATransitionInFromZeroGrowsTheBarWithItsProgressAndReplaysFromTheStart()
        {
            TimerProxy proxy = null;
            ChartHarness h = new ChartHarness(container: c => proxy = new TimerProxy(c));
            List<Item> data = new List<Item> { new Item { Label = "A", Value = 4 } };
            CategoryYAxis y = new CategoryYAxis { DataSource = data };
            NumericXAxis x = new NumericXAxis { MinimumValue = 0, MaximumValue = 4 };
            h.Axes.Add(x);
            h.Axes.Add(y);
            BarSeries bar = new BarSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y, IsTransitionInEnabled = true, TransitionInDuration = 1000 };
            h.Series.Add(bar);
            h.Export();
            bar.Implementation.AdvanceTransition(1000);
            double full = BarWidth(h);
            Assert.True(full > 100);

            bar.ReplayTransitionIn();
            bar.Implementation.AdvanceTransition(0);
            Assert.Equal(0, BarWidth(h), 1);
            bar.Implementation.AdvanceTransition(500);
            Assert.Equal(full / 2, BarWidth(h), 1);
            bar.Implementation.AdvanceTransition(1000);
            Assert.Equal(full, BarWidth(h), 1);
            Assert.Null(bar.Implementation.Transition);

            bar.ReplayTransitionIn();
            Assert.NotEmpty(proxy.Ticks);
            h.Series.Remove(bar);
            Assert.Empty(proxy.Ticks);
        }

        [Fact]
        public void ADataChangeBlendsTheOldShapesIntoTheNewOverTransitionDuration()
        {
            ChartHarness h = new ChartHarness();
            System.Collections.ObjectModel.ObservableCollection<Item> data = new System.Collections.ObjectModel.ObservableCollection<Item> { new Item { Label = "A", Value = 1 } };
            CategoryYAxis y = new CategoryYAxis { DataSource = data };
            NumericXAxis x = new NumericXAxis { MinimumValue = 0, MaximumValue = 4 };
            h.Axes.Add(x);
            h.Axes.Add(y);
            BarSeries bar = new BarSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y, TransitionDuration = 400 };
            h.Series.Add(bar);
            h.Export();
            double one = BarWidth(h);

            data[0] = new Item { Label = "A", Value = 3 };
            bar.Implementation.AdvanceTransition(200);
            Assert.Equal(2 * one, BarWidth(h), 1);
            bar.Implementation.AdvanceTransition(400);
            Assert.Equal(3 * one, BarWidth(h), 1);
        }

        private static double[] PaintAt(WrapperChart chart, BarSeries bar, double elapsed)
        {
            bar.Implementation.AdvanceTransition(elapsed);
            using (Bitmap image = new Bitmap(400, 300))
            using (Graphics g = Graphics.FromImage(image))
            {
                chart.PaintOnto(g);
            }

            return chart.Implementation.ExportVisualData().Series.Single().Shapes.OfType<RectangleVisualData>().Select(r => r.Width).ToArray();
        }

        [Fact]
        public void APaintAsUltraDataChartPaintsLeavesTheTransitionsToTheirTimer()
        {
            WrapperChart chart = new WrapperChart();
            BindingList<Item> data = new BindingList<Item> { new Item { Label = "A", Value = 10 }, new Item { Label = "B", Value = 30 }, new Item { Label = "C", Value = 20 } };
            CategoryYAxis y = new CategoryYAxis();
            NumericXAxis x = new NumericXAxis { MinimumValue = 0, MaximumValue = 40 };
            chart.Axes.Add(x);
            chart.Axes.Add(y);
            BarSeries bar = new BarSeries { ValueMemberPath = "Value", XAxis = x, YAxis = y, IsTransitionInEnabled = true, TransitionInDuration = 1000, TransitionDuration = 400 };
            chart.Series.Add(bar);
            y.DataSource = data;
            bar.DataSource = data;
            Assert.Equal(new double[3], PaintAt(chart, bar, 0));
            double[] full = PaintAt(chart, bar, 1000);
            Assert.Equal(new[] { 10.0, 30, 20 }, full.Select(w => System.Math.Round(w / full[0] * 10, 1)));

            bar.ReplayTransitionIn();
            double[] half = PaintAt(chart, bar, 500);
            Assert.Equal(full.Select(w => System.Math.Round(w / 2, 1)), half.Select(w => System.Math.Round(w, 1)));
            Assert.Equal(full, PaintAt(chart, bar, 1000));

            data[1] = new Item { Label = "B", Value = 10 };
            Assert.Equal(2 * full[0], PaintAt(chart, bar, 200)[1], 1);
            Assert.Equal(full[0], PaintAt(chart, bar, 400)[1], 1);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.VisualData;
using Xunit;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class TransitionTests
    {
        private static double BarWidth(ChartHarness h)
        {
            return h.Chart.ExportVisualData().Series.Single().Shapes.OfType<RectangleVisualData>().Single().Width;
        }

        [Fact]
        public void ATransitionInFromZeroGrowsTheBarWithItsProgressAndReplaysFromTheStart()
        {
            ChartHarness h = new ChartHarness();
            List<Item> data = new List<Item> { new Item { Label = "A", Value = 4 } };
            CategoryYAxis y = new CategoryYAxis { DataSource = data };
            NumericXAxis x = new NumericXAxis { MinimumValue = 0, MaximumValue = 4 };
            h.Axes.Add(x);
            h.Axes.Add(y);
            BarSeries bar = new BarSeries { DataSource = data, ValueMemberPath = "Value", XAxis = x, YAxis = y, IsTransitionInEnabled = true, TransitionInDuration = 1000 };
            h.Series.Add(bar);
            h.Export();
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
            h.Chart.Flush();
            Assert.Equal(3 * one, BarWidth(h), 1);
        }
    }
}

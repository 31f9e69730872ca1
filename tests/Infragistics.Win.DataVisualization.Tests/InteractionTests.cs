using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Controls.Charts;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Input;
using Xunit;
using PPoint = Infragistics.Portable.Point;
using PRect = Infragistics.Portable.Rect;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class InteractionTests
    {
        private readonly List<Item> data = new[] { 1, 2, 2.5, 2, 1 }.Select((v, i) => new Item { Label = "L" + i, Value = v }).ToList();

        private PointSeries AddPoints(ChartHarness h)
        {
            CategoryXAxis x = new CategoryXAxis { DataSource = this.data };
            NumericYAxis y = new NumericYAxis { MinimumValue = 0, MaximumValue = 4 };
            h.Axes.Add(x);
            h.Axes.Add(y);
            PointSeries points = new PointSeries { DataSource = this.data, ValueMemberPath = "Value", XAxis = x, YAxis = y };
            h.Series.Add(points);
            return points;
        }

        private static void Mouse(Control control, string name, MouseButtons button, double x, double y, int wheel = 0)
        {
            object args = name == "MouseLeave" ? EventArgs.Empty : new System.Windows.Forms.MouseEventArgs(button, 1, (int)Math.Round(x), (int)Math.Round(y), wheel);
            typeof(Control).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { args });
        }

        private static PPoint At(PRect plot, double fx, double fy)
        {
            return new PPoint(plot.Left + (fx * plot.Width), plot.Top + (fy * plot.Height));
        }

        private static void Drag(ChartHarness h, PPoint from, PPoint to, Action during = null)
        {
            Mouse(h.Control, "MouseMove", MouseButtons.None, from.X, from.Y);
            Mouse(h.Control, "MouseDown", MouseButtons.Left, from.X, from.Y);
            Mouse(h.Control, "MouseMove", MouseButtons.Left, (from.X + to.X) / 2, (from.Y + to.Y) / 2);
            Mouse(h.Control, "MouseMove", MouseButtons.Left, to.X, to.Y);
            if (during != null)
            {
                during();
            }

            Mouse(h.Control, "MouseUp", MouseButtons.Left, to.X, to.Y);
        }

        private static void AssertRect(PRect expected, PRect actual)
        {
            Assert.Equal(expected.Left, actual.Left, 2);
            Assert.Equal(expected.Top, actual.Top, 2);
            Assert.Equal(expected.Width, actual.Width, 2);
            Assert.Equal(expected.Height, actual.Height, 2);
        }

        private static MarkerVisualData Marker(ChartVisualData visual, int index)
        {
            return visual.Series[0].MarkerShapes.Single(m => m.Index == index);
        }

        [Fact]
        public void ADragZoomsToItsRectangleAndResetZoomShowsAllAgain()
        {
            ChartHarness h = new ChartHarness();
            this.AddPoints(h);
            h.Chart.HorizontalZoomable = true;
            h.Chart.VerticalZoomable = true;
            ChartVisualData before = h.Export();
            PRect preview = PRect.Empty;
            Drag(h, At(before.PlotArea, 0.25, 0.25), At(before.PlotArea, 0.75, 0.75), () => preview = h.Chart.PreviewRect);

            AssertRect(new PRect(0.25, 0.25, 0.5, 0.5), preview);
            AssertRect(new PRect(0.25, 0.25, 0.5, 0.5), h.Chart.WindowRect);
            Assert.True(h.Chart.PreviewRect.IsEmpty);
            ChartVisualData after = h.Export();
            Assert.InRange((Marker(after, 2).X - Marker(after, 1).X) / (Marker(before, 2).X - Marker(before, 1).X), 1.98, 2.02);
            Assert.InRange((Marker(after, 1).Y - Marker(after, 2).Y) / (Marker(before, 1).Y - Marker(before, 2).Y), 1.98, 2.02);

            h.Chart.ResetZoom();
            Assert.Equal(new PRect(0, 0, 1, 1), h.Chart.WindowRect);
        }

        [Fact]
        public void APanDragWithThePanModifierMovesTheWindowDuringOrAfterTheDrag()
        {
            ChartHarness h = new ChartHarness();
            this.AddPoints(h);
            h.Chart.HorizontalZoomable = true;
            h.Chart.PanModifier = ModifierKeys.None;
            h.Chart.DragModifier = ModifierKeys.Shift;
            h.Chart.WindowRect = new PRect(0.25, 0, 0.5, 1);
            h.Chart.WindowResponse = Infragistics.Controls.Charts.WindowResponse.Immediate;
            PRect plot = h.Export().PlotArea;
            PRect during = PRect.Empty;
            Drag(h, At(plot, 0.5, 0.5), At(plot, 0.4, 0.3), () => during = h.Chart.WindowRect);
            AssertRect(new PRect(0.3, 0, 0.5, 1), during);
            AssertRect(new PRect(0.3, 0, 0.5, 1), h.Chart.WindowRect);

            h.Chart.WindowResponse = Infragistics.Controls.Charts.WindowResponse.Deferred;
            PRect preview = PRect.Empty;
            Drag(h, At(plot, 0.5, 0.5), At(plot, 1.5, 0.5), () =>
            {
                during = h.Chart.WindowRect;
                preview = h.Chart.PreviewRect;
            });
            AssertRect(new PRect(0.3, 0, 0.5, 1), during);
            AssertRect(new PRect(0.6, 0, 0.5, 1), preview);
            AssertRect(new PRect(0, 0, 0.5, 1), h.Chart.WindowRect);
        }

        [Fact]
        public void TheWheelZoomsTheZoomableDirectionAroundThePointUnderTheMouse()
        {
            ChartHarness h = new ChartHarness();
            this.AddPoints(h);
            h.Chart.HorizontalZoomable = true;
            PPoint pixel = At(h.Export().PlotArea, 0.2, 0.5);
            PPoint world = h.Chart.PixelToWorld(pixel);
            Mouse(h.Control, "MouseWheel", MouseButtons.None, pixel.X, pixel.Y, 240);
            h.Export();

            Assert.Equal(0.81, h.Chart.WindowRect.Width, 6);
            Assert.Equal(1, h.Chart.WindowRect.Height);
            Assert.Equal(world.X, h.Chart.PixelToWorld(pixel).X, 6);
        }

        [Fact]
        public void MovingOverAPointRaisesTheSeriesMouseEventsWithItsItemAndTheCrosshairFollows()
        {
            ChartHarness h = new ChartHarness();
            this.AddPoints(h);
            h.Chart.CrosshairVisibility = Infragistics.Portable.Components.UI.Visibility.Visible;
            List<string> log = new List<string>();
            h.Chart.SeriesMouseEnter += (s, e) => log.Add("enter " + ((Item)e.Item).Label);
            h.Chart.SeriesMouseMove += (s, e) => log.Add("move " + ((Item)e.Item).Label);
            h.Chart.SeriesMouseLeave += (s, e) => log.Add("leave " + ((Item)e.Item).Label);
            h.Chart.SeriesCursorMouseMove += (s, e) => log.Add("cursor " + ((Item)e.Item).Label);
            ChartVisualData visual = h.Export();
            MarkerVisualData marker = Marker(visual, 2);

            Mouse(h.Control, "MouseMove", MouseButtons.None, marker.X, marker.Y);
            PPoint crosshair = h.Chart.CrosshairPoint;
            Mouse(h.Control, "MouseMove", MouseButtons.None, marker.X, visual.PlotArea.Bottom - 2);

            Assert.Equal(new[] { "enter L2", "move L2", "cursor L2", "leave L2", "cursor L2" }, log);
            Assert.Equal(0.5, crosshair.X, 0.01);
            Assert.Equal(1 - (2.5 / 4), crosshair.Y, 0.01);
        }

        [Fact]
        public void AZoomOnOneChartMovesTheOthersOnItsChannelInTheirSynchronizedDirections()
        {
            ChartHarness a = new ChartHarness(), b = new ChartHarness();
            this.AddPoints(a);
            this.AddPoints(b);
            a.Chart.HorizontalZoomable = a.Chart.VerticalZoomable = true;
            a.Chart.ActualSyncLink = SyncLinkManager.Instance().GetLink("InteractionTests");
            b.Chart.ActualSyncLink = SyncLinkManager.Instance().GetLink("InteractionTests");
            b.Chart.SyncSettings.SynchronizeVertically = false;
            PRect plot = a.Export().PlotArea;
            Drag(a, At(plot, 0.1, 0.2), At(plot, 0.6, 0.4));

            AssertRect(new PRect(0.1, 0.2, 0.5, 0.2), a.Chart.WindowRect);
            AssertRect(new PRect(0.1, 0, 0.5, 1), b.Chart.WindowRect);
        }

        [Fact]
        public void TheDefaultTooltipOfTheItemUnderTheMouseCarriesItsValue()
        {
            ChartHarness h = new ChartHarness();
            PointSeries points = this.AddPoints(h);
            points.ShowDefaultTooltip = true;
            CompositeTooltipProxy tooltip = new CompositeTooltipProxy(h.Control);
            h.Chart.ToolTipContainer = tooltip;
            DataContext shown = null;
            tooltip.ProxyTooltipShowing += (s, e) =>
            {
                shown = (DataContext)e.DataContext;
                e.Cancel = true;
            };
            MarkerVisualData marker = Marker(h.Export(), 2);
            Mouse(h.Control, "MouseMove", MouseButtons.None, marker.X, marker.Y);

            Assert.Same(this.data[2], shown.Item);
            Assert.Equal(2.5, shown.ItemLabel);
            Assert.Equal(Convert.ToString(2.5, CultureInfo.CurrentCulture), ((Control)tooltip.GetChildContentAtIndex(0).NativeContent).Text);

            points.TooltipContentUpdating += (s, e) => e.Content = new Label { Text = "item " + ((Item)e.Item).Label };
            Mouse(h.Control, "MouseMove", MouseButtons.None, marker.X + 1, marker.Y);
            Assert.Equal("item L2", ((Control)tooltip.GetChildContentAtIndex(0).NativeContent).Text);
        }

        [Fact]
        public void AnItemToolTipLayerShowsTheValuesOfEverySeriesAtThePointerUntilHidden()
        {
            ChartHarness h = new ChartHarness();
            PointSeries first = this.AddPoints(h);
            first.ShowDefaultTooltip = true;
            h.Series.Add(new PointSeries { DataSource = this.data, ValueMemberPath = "Value", XAxis = first.XAxis, YAxis = first.YAxis });
            ItemToolTipLayer layer = new ItemToolTipLayer();
            h.Series.Add(layer);
            CompositeTooltipProxy chartTip = new CompositeTooltipProxy(h.Control), layerTip = new CompositeTooltipProxy(h.Control);
            h.Chart.ToolTipContainer = chartTip;
            h.Chart.View.ViewManager.CreateCompositeToolTipContent = () => layerTip;
            layerTip.ProxyTooltipShowing += (s, e) => e.Cancel = true;
            ChartVisualData visual = h.Export();
            Mouse(h.Control, "MouseMove", MouseButtons.None, Marker(visual, 3).X, visual.PlotArea.Top + 5);

            Assert.Equal(0, chartTip.ChildContentCount);
            Assert.Equal(2, layerTip.ChildContentCount);
            Assert.Equal(2.0, ((DataContext)layerTip.GetChildContentAtIndex(1).Context).ItemLabel);
            Assert.Equal(2, h.Export().Series[2].Shapes.Count);

            h.Chart.HideToolTip();
            Assert.Empty(h.Export().Series[2].Shapes);
            Mouse(h.Control, "MouseMove", MouseButtons.None, Marker(visual, 3).X, visual.PlotArea.Top + 5);
            Assert.Equal(2, h.Export().Series[2].Shapes.Count);
            ((AnnotationLayerView)layer.Implementation.View).ClearImmediately();
            Assert.Empty(h.Export().Series[2].Shapes);
        }

        [Fact]
        public void HighlightingGrowsOverItsDurationAndFlushShowsTheEndState()
        {
            ChartHarness h = new ChartHarness();
            PointSeries points = this.AddPoints(h);
            points.IsHighlightingEnabled = true;
            h.Chart.HighlightingTransitionDuration = 30;
            ChartVisualData visual = h.Export();
            MarkerVisualData marker = Marker(visual, 2);
            Mouse(h.Control, "MouseMove", MouseButtons.None, marker.X, marker.Y);
            Thread.Sleep(80);
            visual = h.Export();

            Assert.Equal(14, Marker(visual, 2).Bounds.Width, 3);
            Assert.Equal(3, Marker(visual, 2).MarkerAppearance.StrokeThickness, 3);
            Assert.Equal(10, Marker(visual, 1).Bounds.Width, 3);
            Assert.Equal(Infragistics.Controls.Charts.HighlightingState.Static, h.Chart.Highlighting.Infos.Single().State);

            Mouse(h.Control, "MouseMove", MouseButtons.None, marker.X, visual.PlotArea.Bottom - 2);
            Thread.Sleep(80);
            Assert.Equal(10, Marker(h.Export(), 2).Bounds.Width, 3);
            Assert.Empty(h.Chart.Highlighting.Infos);
        }

        [Fact]
        public void ASquareChartZoomsWithTheWindowsAspectAndNoNarrowerThanTheMinimumWidth()
        {
            ChartHarness h = new ChartHarness();
            this.AddPoints(h);
            h.Chart.HorizontalZoomable = h.Chart.VerticalZoomable = h.Chart.IsSquare = true;
            PRect plot = h.Export().PlotArea;
            Drag(h, At(plot, 0.2, 0.6), At(plot, 0.6, 0.5));
            AssertRect(new PRect(0.2, 0.2, 0.4, 0.4), h.Chart.WindowRect);

            h.Chart.ResetZoom();
            h.Chart.WindowRectMinWidth = 0.3;
            plot = h.Export().PlotArea;
            Drag(h, At(plot, 0.2, 0.2), At(plot, 0.3, 0.3));
            AssertRect(new PRect(0.1, 0.1, 0.3, 0.3), h.Chart.WindowRect);
        }

        [Fact]
        public void ColorEncodedHitTestingFindsTheFilledAreaWhereComputationFindsNoItem()
        {
            ChartHarness h = new ChartHarness();
            CategoryXAxis x = new CategoryXAxis { DataSource = this.data };
            NumericYAxis y = new NumericYAxis { MinimumValue = 0, MaximumValue = 4 };
            h.Axes.Add(x);
            h.Axes.Add(y);
            h.Series.Add(new AreaSeries { DataSource = this.data, ValueMemberPath = "Value", XAxis = x, YAxis = y });
            List<object> entered = new List<object>();
            h.Chart.SeriesMouseEnter += (s, e) => entered.Add(e.Item);
            PPoint inside = At(h.Export().PlotArea, 0.1, 1 - (1.3 / 4));
            Mouse(h.Control, "MouseMove", MouseButtons.None, inside.X, inside.Y);
            Assert.Empty(entered);

            h.Chart.ContentHitTestMode = Infragistics.Controls.Charts.ChartHitTestMode.ColorEncoded;
            h.Export();
            Mouse(h.Control, "MouseMove", MouseButtons.None, inside.X + 1, inside.Y);
            Assert.Same(this.data[0], entered.Single());
        }

        [Fact]
        public void ScrollIntoViewShowsTheItemWhichSimulateHoverThenFinds()
        {
            ChartHarness h = new ChartHarness();
            PointSeries points = this.AddPoints(h);
            h.Chart.WindowRect = new PRect(0, 0, 0.25, 1);
            List<object> entered = new List<object>();
            h.Chart.SeriesMouseEnter += (s, e) => entered.Add(e.Item);
            Assert.True(points.ScrollIntoView(this.data[4]));
            MarkerVisualData marker = Marker(h.Export(), 4);
            points.SimulateHover(new Point(marker.X, marker.Y));

            AssertRect(new PRect(0.75, 0, 0.25, 1), h.Chart.WindowRect);
            Assert.Same(this.data[4], entered.Single());
        }

        [Fact]
        public void OverAStackedColumnTheFragmentUnderTheMouseShowsItsOwnTooltip()
        {
            ChartHarness h = new ChartHarness();
            List<Parts> parts = new List<Parts> { new Parts { A = 1, B = 2, C = 3 } };
            CategoryXAxis x = new CategoryXAxis { DataSource = parts };
            NumericYAxis y = new NumericYAxis();
            h.Axes.Add(x);
            h.Axes.Add(y);
            StackedColumnSeries stack = new StackedColumnSeries { DataSource = parts, XAxis = x, YAxis = y };
            StackedFragmentSeries b = new StackedFragmentSeries { ValueMemberPath = "B", ShowDefaultTooltip = true };
            stack.Series.Add(new StackedFragmentSeries { ValueMemberPath = "A" });
            stack.Series.Add(b);
            stack.Series.Add(new StackedFragmentSeries { ValueMemberPath = "C" });
            h.Series.Add(stack);
            object updated = null;
            b.TooltipContentUpdating += (s, e) => updated = e.Item;
            CompositeTooltipProxy tooltip = new CompositeTooltipProxy(h.Control);
            h.Chart.ToolTipContainer = tooltip;
            DataContext shown = null;
            tooltip.ProxyTooltipShowing += (s, e) =>
            {
                shown = (DataContext)e.DataContext;
                e.Cancel = true;
            };
            Infragistics.Portable.VisualData.RectangleVisualData part = (Infragistics.Portable.VisualData.RectangleVisualData)h.Export().Series.Single().Shapes.ContainingTag("fragment1").Single();
            Mouse(h.Control, "MouseMove", MouseButtons.None, part.X + part.Width / 2, part.Y + part.Height / 2);

            Assert.Equal(2.0, shown.ItemLabel);
            Assert.Same(b.Implementation.ActualBrush, shown.ItemBrush);
            Assert.Same(parts[0], updated);
        }
    }
}

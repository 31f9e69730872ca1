using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Controls;
using Infragistics.Portable.Graphics.Media;
using Xunit;
using PBrush = Infragistics.Portable.Graphics.Media.Brush;
using PPoint = Infragistics.Portable.Point;
using PRect = Infragistics.Portable.Rect;
using PRectangle = Infragistics.Portable.Graphics.Shapes.Rectangle;
using PPath = Infragistics.Portable.Graphics.Shapes.Path;

namespace Infragistics.Win.DataVisualization.Tests
{
    public class HostTests
    {
        private static PRectangle Box(double x, double y, double w, double h, string fill)
        {
            return new PRectangle() { CanvasLeft = x, CanvasTop = y, Width = w, Height = h, Fill = new PBrush() { Fill = fill } };
        }

        private static Bitmap Paint(GDIComponentProxy proxy)
        {
            Bitmap bitmap = new Bitmap((int)proxy.Width, (int)proxy.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(System.Drawing.Color.White);
                proxy.Render(g);
            }

            return bitmap;
        }

        [Fact]
        public void LayersPaintInTheOrderMadeWhereAndInTheColourDrawn()
        {
            GDIComponentProxy proxy = new GDIComponentProxy(new Control());
            proxy.OnResize(100, 60);
            RenderingContext bottom = proxy.GetRenderingContext(false);
            RenderingContext top = proxy.GetRenderingContext(false);
            top.RenderRectangle(Box(40, 10, 40, 40, "#0000FF"));
            bottom.RenderRectangle(Box(10, 10, 50, 40, "#FF0000"));
            PRectangle hidden = Box(0, 0, 100, 60, "#00FF00");
            hidden.Visibility = Infragistics.Portable.Components.UI.Visibility.Collapsed;
            top.RenderRectangle(hidden);

            Bitmap bitmap = Paint(proxy);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(20, 20));
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0, 255), bitmap.GetPixel(50, 20));
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 255, 255), bitmap.GetPixel(90, 55));
        }

        [Fact]
        public void ClockwiseArcOnScreenBulgesUpwardsAndTransformsApply()
        {
            GDIComponentProxy proxy = new GDIComponentProxy(new Control());
            proxy.OnResize(100, 100);
            RenderingContext context = proxy.GetRenderingContext(false);
            PathFigure figure = new PathFigure() { StartPoint = new PPoint(20, 50), IsClosed = true };
            figure.Segments.Add(new ArcSegment() { Point = new PPoint(80, 50), Size = new Infragistics.Portable.Size(30, 30), SweepDirection = SweepDirection.Clockwise });
            PathGeometry geometry = new PathGeometry();
            geometry.Figures.Add(figure);
            context.Save();
            context.ApplyTransform(new TranslateTransform() { X = 0, Y = 20 });
            context.RenderPath(new PPath() { Data = geometry, Fill = new PBrush() { Fill = "black" } });
            context.Restore();
            context.RenderRectangle(Box(0, 0, 5, 5, "black"));

            Bitmap bitmap = Paint(proxy);
            Assert.Equal(255, bitmap.GetPixel(50, 35).R);
            Assert.Equal(0, bitmap.GetPixel(50, 45).R);
            Assert.Equal(255, bitmap.GetPixel(50, 75).R);
            Assert.Equal(0, bitmap.GetPixel(2, 2).R);
        }

        [Fact]
        public void ClearRectangleErasesOnlyThatLayerInTheRectangle()
        {
            GDIComponentProxy proxy = new GDIComponentProxy(new Control());
            proxy.OnResize(100, 60);
            RenderingContext bottom = proxy.GetRenderingContext(false);
            RenderingContext top = proxy.GetRenderingContext(false);
            bottom.RenderRectangle(Box(0, 0, 100, 60, "#FF0000"));
            top.RenderRectangle(Box(0, 0, 100, 60, "#0000FF"));
            top.RenderRectangle(Box(70, 10, 10, 10, "#00FF00"));
            top.ClearRectangle(0, 0, 50, 60);
            top.ClearRectangle(60, 0, 40, 60);
            top.RenderRectangle(Box(0, 0, 10, 10, "#FFFF00"));

            Bitmap bitmap = Paint(proxy);
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 255, 0), bitmap.GetPixel(5, 5));
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(25, 30));
            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0, 255), bitmap.GetPixel(55, 30));
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 0, 0), bitmap.GetPixel(75, 15));
        }

        [Fact]
        public void PendingWorkRunsAtFlushOnceIncludingWorkItQueues()
        {
            GDIComponentProxy proxy = new GDIComponentProxy(new Control());
            int runs = 0;
            proxy.MakePending(() =>
            {
                runs++;
                proxy.MakePending(() => runs += 10);
            });
            Assert.Equal(0, runs);
            proxy.Flush();
            proxy.Flush();
            Assert.Equal(11, runs);
        }

        [Fact]
        public void MouseEventsOfTheControlReachTheEventProxyAtClientPoints()
        {
            MouseControl control = new MouseControl() { Size = new System.Drawing.Size(100, 60) };
            GDIComponentProxy proxy = new GDIComponentProxy(control);
            EventProxy events = proxy.GetEventProxy();
            events.Viewport = new PRect(0, 0, 100, 60);
            List<string> log = new List<string>();
            events.OnMouseOver += (p, move, finger) => log.Add("over " + p.X + "," + p.Y);
            events.OnMouseDown += p => log.Add("down " + p.X + "," + p.Y);
            events.OnMouseDrag += p => log.Add("drag " + p.X + "," + p.Y);
            events.OnMouseUp += p => log.Add("up " + p.X + "," + p.Y);
            events.OnMouseLeave += p => log.Add("leave " + p.X + "," + p.Y);
            events.OnMouseWheel += (p, delta) => log.Add("wheel " + delta);

            control.Raise(MouseButtons.None, 10, 20, 0);
            control.Press(MouseButtons.Left, 10, 20, true);
            control.Raise(MouseButtons.Left, 130, 40, 0);
            control.Press(MouseButtons.Left, 30, 40, false);
            control.Press(MouseButtons.Right, 30, 40, true);
            control.Raise(MouseButtons.None, 30, 40, 240);
            control.Raise(MouseButtons.None, 150, 20, 0);
            control.Raise(MouseButtons.None, 160, 20, 0);
            events.IsInteractionDisabled = true;
            control.Raise(MouseButtons.None, 5, 5, 0);
            events.IsInteractionDisabled = false;
            events.Destroy();
            control.Raise(MouseButtons.None, 6, 6, 0);

            Assert.Equal(new[] { "over 10,20", "down 10,20", "drag 130,40", "up 30,40", "wheel 2", "leave 150,20" }, log);
        }

        [Fact]
        public void SaveToLaysTheEngineOutAtTheImageSizeThenRestores()
        {
            DVBaseControl control = new DVBaseControl() { Size = new System.Drawing.Size(40, 30), BackColor = System.Drawing.Color.White };
            control.Proxy = new GDIComponentProxy(control);
            control.Proxy.OnResize(control.Width, control.Height);
            RenderingContext context = control.Proxy.GetRenderingContext(false);
            control.Proxy.SizeChanged += (w, h) => control.Proxy.MakePending(() =>
            {
                context.Clear();
                context.RenderRectangle(Box(w - 10, h - 10, 10, 10, "#0000FF"));
            });

            Bitmap image = new Bitmap(200, 100);
            control.SaveTo(image);

            Assert.Equal(System.Drawing.Color.FromArgb(255, 0, 0, 255), image.GetPixel(195, 95));
            Assert.Equal(System.Drawing.Color.FromArgb(255, 255, 255, 255), image.GetPixel(35, 25));
            Assert.Equal(40, control.Proxy.Width);
        }

        [Fact]
        public void TimerTicksWithElapsedTimeUntilStopped()
        {
            GDIComponentProxy proxy = new GDIComponentProxy(new Control());
            List<double> ticks = new List<double>();
            Action<double> tick = ms => ticks.Add(ms);
            proxy.StartTimer(tick);
            Stopwatch watch = Stopwatch.StartNew();
            while (ticks.Count < 2 && watch.ElapsedMilliseconds < 3000)
            {
                Application.DoEvents();
            }

            proxy.StopTimer(tick);
            int count = ticks.Count;
            for (int i = 0; i < 5; i++)
            {
                System.Threading.Thread.Sleep(20);
                Application.DoEvents();
            }

            Assert.True(count >= 2 && ticks[1] > ticks[0]);
            Assert.Equal(count, ticks.Count);
        }

        [Fact]
        public void TooltipAnnouncesItsDataMayBeCancelledAndShowsTheContentsCurrentControl()
        {
            CompositeTooltipProxy tooltip = new CompositeTooltipProxy(new Control());
            LabelContent content = new LabelContent();
            tooltip.AddChildContent(content);
            List<object> seen = new List<object>();
            Control shown = null;
            tooltip.ProxyTooltipShowing += (sender, e) =>
            {
                seen.Add(e.DataContext);
                e.Cancel = seen.Count == 1;
                shown = e.Content;
            };

            content.UpdateContent("item", new CustomContentUpdateInfo());
            tooltip.EnsureShown();
            Assert.False(tooltip.IsOpen);
            tooltip.EnsureShown();
            tooltip.EnsureShown();
            Assert.True(tooltip.IsOpen);
            Assert.Equal(new object[] { "item", "item" }, seen);

            Control first = (Control)content.NativeContent;
            tooltip.OnBeforeUpdateChildContent(content);
            content.UpdateContent("other", null);
            tooltip.OnAfterUpdateChildContent(content);
            Assert.Equal(new[] { (Control)content.NativeContent }, shown.Controls.Cast<Control>());
            Assert.NotSame(first, content.NativeContent);

            tooltip.Destroy();
            Assert.False(tooltip.IsOpen);
            Assert.False(((Control)content.NativeContent).IsDisposed);
        }

        private class LabelContent : CustomContent
        {
            public override void UpdateContent(object context, CustomContentUpdateInfo info)
            {
                base.UpdateContent(context, info);
                this.IsNewNativeContent = true;
                this.NativeContent = new Label() { Text = context.ToString() };
            }
        }

        private class MouseControl : Control
        {
            public void Raise(MouseButtons button, int x, int y, int wheel)
            {
                MouseEventArgs e = new MouseEventArgs(button, 0, x, y, wheel);
                if (wheel != 0)
                {
                    this.OnMouseWheel(e);
                }
                else
                {
                    this.OnMouseMove(e);
                }
            }

            public void Press(MouseButtons button, int x, int y, bool down)
            {
                MouseEventArgs e = new MouseEventArgs(button, 1, x, y, 0);
                if (down)
                {
                    this.OnMouseDown(e);
                }
                else
                {
                    this.OnMouseUp(e);
                }
            }
        }
    }
}

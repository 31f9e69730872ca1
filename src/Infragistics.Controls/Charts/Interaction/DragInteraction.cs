using System;
using Infragistics.Portable;
using Infragistics.Portable.Input;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Zooms a chart by a dragged rectangle or the mouse wheel and pans it by a drag, within the
    /// directions it may zoom in.
    /// </summary>
    internal class DragInteraction
    {
        /// <summary>The distance in pixels a zoom drag must span to count.</summary>
        private const double MinimumDrag = 3;

        private readonly SeriesViewer chart;
        private InteractionState state = InteractionState.None;
        private Point start;
        private Rect startWindow;

        /// <summary>
        /// Creates the drag behaviour of a chart.
        /// </summary>
        public DragInteraction(SeriesViewer chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// Starts a drag at a pixel of the plot area: keys equal to PanModifier pan, keys equal to a set
        /// DragModifier zoom, other keys do what DefaultInteraction says (Auto zooms).
        /// </summary>
        public void Begin(Point pixel, ModifierKeys keys)
        {
            this.state = InteractionState.None;
            if (!this.chart.ViewportRect.Contains(pixel) || !this.chart.IsZoomingEnabled())
            {
                return;
            }

            InteractionState fallback = this.chart.DefaultInteraction == InteractionState.Auto ? InteractionState.DragZoom : this.chart.DefaultInteraction;
            this.state = keys == this.chart.PanModifier ? InteractionState.DragPan
                : keys == this.chart.DragModifier && keys != ModifierKeys.None ? InteractionState.DragZoom : fallback;
            this.start = pixel;
            this.startWindow = this.chart.ActualWindowRect;
            this.chart.DragCrosshairActivated = this.state != InteractionState.None && this.chart.CrosshairVisibility == Portable.Components.UI.Visibility.Visible;
        }

        /// <summary>
        /// Follows the drag: a zoom shows its rectangle as PreviewRect; a pan moves the window at once when
        /// WindowResponse is Immediate, else shows where the view goes as PreviewRect.
        /// </summary>
        public void Move(Point pixel)
        {
            if (this.state == InteractionState.DragZoom)
            {
                this.chart.PreviewRect = this.ZoomWindow(pixel) ?? Rect.Empty;
            }
            else if (this.state == InteractionState.DragPan)
            {
                Rect window = this.PanWindow(pixel);
                if (this.chart.WindowResponse == WindowResponse.Immediate)
                {
                    this.chart.WindowRect = window;
                }
                else
                {
                    Rect from = this.startWindow;
                    this.chart.PreviewRect = new Rect((2 * from.Left) - window.Left, (2 * from.Top) - window.Top, from.Width, from.Height);
                }
            }
        }

        /// <summary>
        /// Ends the drag: the window takes the zoom rectangle or the panned position.
        /// </summary>
        public void End(Point pixel)
        {
            InteractionState ended = this.state;
            this.state = InteractionState.None;
            this.chart.DragCrosshairActivated = false;
            if (ended == InteractionState.None)
            {
                return;
            }

            this.chart.PreviewRect = Rect.Empty;
            Rect? window = ended == InteractionState.DragZoom ? this.ZoomWindow(pixel) : this.PanWindow(pixel);
            if (window.HasValue)
            {
                this.chart.WindowRect = window.Value;
            }
        }

        /// <summary>
        /// Zooms in (positive notches) or out around the pixel under the mouse.
        /// </summary>
        public void Wheel(Point pixel, double notches)
        {
            if (this.state != InteractionState.None || !this.chart.ViewportRect.Contains(pixel) || !this.chart.IsZoomingEnabled())
            {
                return;
            }

            Rect window = this.chart.ActualWindowRect;
            Point world = this.chart.PixelToWorld(pixel);
            double scale = Math.Pow(0.9, notches);
            double width = this.chart.IsZoomingHorizontallyEnabled() ? Math.Max(this.chart.WindowRectMinWidth, window.Width * scale) : window.Width;
            double height = this.chart.IsZoomingVerticallyEnabled() ? Math.Max(this.chart.WindowRectMinWidth, window.Height * scale) : window.Height;
            this.chart.WindowRect = Fit(
                world.X - ((world.X - window.Left) * width / window.Width),
                world.Y - ((world.Y - window.Top) * height / window.Height),
                width,
                height);
        }

        /// <summary>
        /// Gets the window a zoom drag to the pixel gives; null when the drag is too short.
        /// </summary>
        private Rect? ZoomWindow(Point pixel)
        {
            Rect viewport = this.chart.ViewportRect, from = this.startWindow;
            bool horizontal = this.chart.IsZoomingHorizontallyEnabled(), vertical = this.chart.IsZoomingVerticallyEnabled();
            Point a = this.ToWorld(this.start), b = this.ToWorld(new Point(Clamp(pixel.X, viewport.Left, viewport.Right), Clamp(pixel.Y, viewport.Top, viewport.Bottom)));
            double dx = Math.Abs(b.X - a.X) / from.Width * viewport.Width, dy = Math.Abs(b.Y - a.Y) / from.Height * viewport.Height;
            if ((!horizontal || dx < MinimumDrag) && (!vertical || dy < MinimumDrag))
            {
                return null;
            }

            double left = horizontal ? Math.Min(a.X, b.X) : from.Left, width = horizontal ? Math.Abs(b.X - a.X) : from.Width;
            double top = vertical ? Math.Min(a.Y, b.Y) : from.Top, height = vertical ? Math.Abs(b.Y - a.Y) : from.Height;
            if (horizontal && vertical && this.chart.UseFixedAspectZoom())
            {
                double ratio = from.Width / from.Height;
                if (width > height * ratio)
                {
                    top -= b.Y < a.Y ? (width / ratio) - height : 0;
                    height = width / ratio;
                }
                else
                {
                    left -= b.X < a.X ? (height * ratio) - width : 0;
                    width = height * ratio;
                }
            }

            double min = this.chart.WindowRectMinWidth;
            if (width < min)
            {
                left -= (min - width) / 2;
                width = min;
            }

            if (height < min)
            {
                top -= (min - height) / 2;
                height = min;
            }

            return Fit(left, top, width, height);
        }

        /// <summary>
        /// Gets the window a pan drag to the pixel gives: the start window moved against the drag.
        /// </summary>
        private Rect PanWindow(Point pixel)
        {
            Rect viewport = this.chart.ViewportRect, from = this.startWindow;
            double dx = this.chart.IsZoomingHorizontallyEnabled() ? (pixel.X - this.start.X) / viewport.Width * from.Width : 0;
            double dy = this.chart.IsZoomingVerticallyEnabled() ? (pixel.Y - this.start.Y) / viewport.Height * from.Height : 0;
            return Fit(from.Left - dx, from.Top - dy, from.Width, from.Height);
        }

        private Point ToWorld(Point pixel)
        {
            Rect viewport = this.chart.ViewportRect, from = this.startWindow;
            return new Point(
                from.Left + ((pixel.X - viewport.Left) / viewport.Width * from.Width),
                from.Top + ((pixel.Y - viewport.Top) / viewport.Height * from.Height));
        }

        private static Rect Fit(double left, double top, double width, double height)
        {
            width = Math.Min(1, width);
            height = Math.Min(1, height);
            return new Rect(Clamp(left, 0, 1 - width), Clamp(top, 0, 1 - height), width, height);
        }

        private static double Clamp(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(max, value));
        }
    }
}

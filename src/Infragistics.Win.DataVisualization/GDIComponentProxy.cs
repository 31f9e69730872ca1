using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Infragistics.Controls;
using PPoint = Infragistics.Portable.Point;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// The WinForms container of an engine control: made on a <see cref="System.Windows.Forms.Control"/>, sized by
    /// <see cref="OnResize"/>, it records each layer's drawing and replays the layers, in the order made, when
    /// <see cref="Render"/> is given the control's (or a bitmap's) graphics. A layer is kept while it holds drawing or its
    /// context is referenced.
    /// </summary>
    public class GDIComponentProxy : ComponentContainer, IDisposable
    {
        private readonly List<WeakReference<GDILayer>> layers = new List<WeakReference<GDILayer>>();
        private readonly HashSet<GDILayer> drawn = new HashSet<GDILayer>();
        private readonly Dictionary<Action<double>, Stopwatch> ticks = new Dictionary<Action<double>, Stopwatch>();
        private Timer timer;
        private bool invalid;

        /// <summary>
        /// Creates the container of the control.
        /// </summary>
        public GDIComponentProxy(Control control)
        {
            this.Control = control;
        }

        /// <summary>
        /// Gets the control drawn on.
        /// </summary>
        public Control Control { get; private set; }

        /// <summary>
        /// Sets the size in pixels; raises SizeChanged when it changed.
        /// </summary>
        public void OnResize(double width, double height)
        {
            this.SetSize(Math.Max(0, width), Math.Max(0, height));
            this.Control.Invalidate();
        }

        /// <inheritdoc/>
        public override RenderingContext GetRenderingContext(bool isHitContext)
        {
            GDILayer layer = new GDILayer(this, !isHitContext);
            this.layers.Add(new WeakReference<GDILayer>(layer));
            return new RenderingContext(layer);
        }

        /// <inheritdoc/>
        public override EventProxy GetEventProxy()
        {
            return new WFEventProxy(this.Control);
        }

        /// <summary>
        /// Returns the screen position of the control's client origin (0, 0 before its window exists).
        /// </summary>
        public override PPoint GetOffsets()
        {
            return this.Control.IsHandleCreated ? (PPoint)this.Control.PointToScreen(System.Drawing.Point.Empty) : new PPoint(0, 0);
        }

        /// <summary>
        /// Paints the layers, in the order made, on the graphics.
        /// </summary>
        public void Render(Graphics g)
        {
            this.invalid = false;
            SmoothingMode smoothing = g.SmoothingMode;
            TextRenderingHint hint = g.TextRenderingHint;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;
            GDILayer layer;
            this.layers.RemoveAll(r => !r.TryGetTarget(out layer));
            foreach (WeakReference<GDILayer> reference in this.layers)
            {
                if (reference.TryGetTarget(out layer) && layer.IsPainted)
                {
                    layer.Render(g);
                }
            }

            g.SmoothingMode = smoothing;
            g.TextRenderingHint = hint;
        }

        /// <summary>
        /// Calls the tick about every 16 ms (while the message loop runs) with the milliseconds since it was started.
        /// </summary>
        public override void StartTimer(Action<double> tick)
        {
            this.ticks[tick] = Stopwatch.StartNew();
            if (this.timer == null)
            {
                this.timer = new Timer() { Interval = 16 };
                this.timer.Tick += this.OnTimerTick;
            }

            this.timer.Start();
        }

        /// <inheritdoc/>
        public override void StopTimer(Action<double> tick)
        {
            this.ticks.Remove(tick);
            if (this.ticks.Count == 0 && this.timer != null)
            {
                this.timer.Stop();
            }
        }

        /// <summary>
        /// Stops the timer and drops every layer's drawing.
        /// </summary>
        public void Dispose()
        {
            if (this.timer != null)
            {
                this.timer.Dispose();
                this.timer = null;
            }

            this.ticks.Clear();
            GDILayer layer;
            foreach (WeakReference<GDILayer> reference in this.layers)
            {
                if (reference.TryGetTarget(out layer))
                {
                    layer.Clear();
                }
            }
        }

        /// <summary>
        /// Called by a layer whose drawing changed: keeps it while it holds drawing and asks for a paint.
        /// </summary>
        internal void OnLayerChanged(GDILayer layer)
        {
            if (layer.HasDrawing)
            {
                this.drawn.Add(layer);
            }
            else
            {
                this.drawn.Remove(layer);
            }

            if (!this.invalid && layer.IsPainted)
            {
                this.invalid = true;
                this.Control.Invalidate();
                this.RaiseInvalidated(layer);
            }
        }

        /// <inheritdoc/>
        protected override void OnWorkPending()
        {
            this.Control.Invalidate();
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            foreach (KeyValuePair<Action<double>, Stopwatch> tick in new List<KeyValuePair<Action<double>, Stopwatch>>(this.ticks))
            {
                if (this.ticks.ContainsKey(tick.Key))
                {
                    tick.Key(tick.Value.Elapsed.TotalMilliseconds);
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Keeps the highlights of a chart's series and moves them through their transitions, over the
    /// chart's HighlightingTransitionDuration, on the container's timer.
    /// </summary>
    internal class HighlightingManager
    {
        private readonly SeriesViewer chart;
        private readonly List<HighlightingInfo> infos = new List<HighlightingInfo>();
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly Action<double> tick;
        private ComponentContainer timerContainer;
        private double lastTime;

        /// <summary>
        /// Creates the highlights of a chart.
        /// </summary>
        public HighlightingManager(SeriesViewer chart)
        {
            this.chart = chart;
            this.tick = ms => this.Update();
        }

        /// <summary>Gets the highlights shown or fading.</summary>
        internal IList<HighlightingInfo> Infos
        {
            get { return this.infos; }
        }

        /// <summary>
        /// Highlights an item of a series that allows it (null for none): other highlights fade out, the new one grows in.
        /// </summary>
        public void Hover(Series series, object item)
        {
            this.Update();
            HighlightingInfo target = series != null && series.IsHighlightingEnabled ? Target(series, item) : null;
            bool found = false, changed = false;
            foreach (HighlightingInfo info in this.infos)
            {
                bool same = info.SameTarget(target);
                found |= same;
                HighlightingState state = !same ? HighlightingState.Outward : info.Progress >= 1 ? HighlightingState.Static : HighlightingState.Inward;
                changed |= info.State != state;
                info.State = state;
            }

            if (target != null && !found)
            {
                target.State = HighlightingState.Inward;
                this.infos.Add(target);
                changed = true;
            }

            if (changed)
            {
                this.Update();
                this.StartTimer();
            }
        }

        /// <summary>
        /// Moves the transitions on to now; the chart renders again when any moved. True when any did.
        /// </summary>
        public bool Update()
        {
            double now = this.clock.Elapsed.TotalMilliseconds;
            double duration = this.chart.HighlightingTransitionDuration;
            double step = duration > 0 ? (now - this.lastTime) / duration : 1;
            this.lastTime = now;
            bool changed = false;
            for (int i = this.infos.Count - 1; i >= 0; i--)
            {
                HighlightingInfo info = this.infos[i];
                if (info.State == HighlightingState.Inward)
                {
                    info.Progress = Math.Min(1, info.Progress + step);
                    info.State = info.Progress >= 1 ? HighlightingState.Static : HighlightingState.Inward;
                    changed = true;
                }
                else if (info.State == HighlightingState.Outward)
                {
                    info.Progress = Math.Max(0, info.Progress - step);
                    if (info.Progress <= 0)
                    {
                        this.infos.RemoveAt(i);
                    }

                    changed = true;
                }
            }

            if (this.timerContainer != null && this.infos.All(info => info.State == HighlightingState.Static))
            {
                this.timerContainer.StopTimer(this.tick);
                this.timerContainer = null;
            }

            if (changed)
            {
                this.chart.InvalidateChart();
            }

            return changed;
        }

        /// <summary>
        /// Gets how strongly an item's shape (index -1 for a shape of the whole series) or marker is highlighted, 0 to 1.
        /// </summary>
        public double ProgressOf(Series series, int index, bool marker)
        {
            double progress = 0;
            foreach (HighlightingInfo info in this.infos)
            {
                bool covers = index < 0 ? info.StartIndex <= 0 && info.EndIndex >= series.ItemCount - 1 : index >= info.StartIndex && index <= info.EndIndex;
                if (info.Series == series && info.IsMarker == marker && covers)
                {
                    progress = Math.Max(progress, info.Progress);
                }
            }

            return progress;
        }

        /// <summary>
        /// Draws a shape brighter and thicker by the strength of its highlight.
        /// </summary>
        internal static void Apply(Shape shape, double progress)
        {
            if (progress <= 0)
            {
                return;
            }

            shape.Fill = Brighten(shape.Fill, progress);
            shape.Stroke = Brighten(shape.Stroke, progress);
            shape.StrokeThickness += 2 * progress;
        }

        private static Brush Brighten(Brush brush, double progress)
        {
            if (brush == null || brush.GetType() != typeof(Brush))
            {
                return brush;
            }

            Color c = brush.Color;
            Func<byte, byte> lift = v => (byte)Math.Round(v + (255 - v) * 0.35 * progress);
            return new Brush { Color = Color.FromArgb(c.A, lift(c.R), lift(c.G), lift(c.B)) };
        }

        /// <summary>
        /// Gets what hovering an item highlights: its marker, else its own shape, else the whole series.
        /// </summary>
        private static HighlightingInfo Target(Series series, object item)
        {
            int index = series.Data.Items.IndexOf(item);
            bool marker = index >= 0 && series.View.Markers.Any(m => m.Index == index);
            if (marker || (index >= 0 && series.View.ShapeItems.Contains(index)))
            {
                return new HighlightingInfo { Series = series, StartIndex = index, EndIndex = index, IsMarker = marker };
            }

            return new HighlightingInfo { Series = series, StartIndex = 0, EndIndex = series.ItemCount - 1 };
        }

        private void StartTimer()
        {
            ComponentContainer container = this.chart.View.Container;
            if (this.timerContainer == null && container != null && this.infos.Any(info => info.State != HighlightingState.Static))
            {
                this.timerContainer = container;
                container.StartTimer(this.tick);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using Infragistics.Portable;
using Infragistics.Portable.Charts.VisualData;
using Infragistics.Portable.Graphics.Shapes;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A running animation of a series: a transition-in, which moves each point from a start the
    /// series chooses to where the data puts it, or a data transition, which blends the shapes drawn
    /// before a change into those drawn after it.
    /// </summary>
    internal class SeriesTransition
    {
        private readonly List<Shape> fromShapes;
        private readonly List<MarkerVisualData> fromMarkers;

        /// <summary>
        /// Creates a transition-in that moves each point with <paramref name="start"/>: it gets a
        /// point and that point's own progress (0 to 1) and gives the point to draw.
        /// </summary>
        public SeriesTransition(int duration, EasingFunctionHandler easing, Func<Point, double, Point> start, Func<Point, double, double> speed)
        {
            this.Duration = duration;
            this.Easing = easing;
            this.Start = start;
            this.Speed = speed;
        }

        /// <summary>
        /// Creates a data transition from what a series last drew.
        /// </summary>
        public SeriesTransition(int duration, EasingFunctionHandler easing, IEnumerable<Shape> shapes, IEnumerable<MarkerVisualData> markers)
        {
            this.Duration = duration;
            this.Easing = easing;
            this.fromShapes = new List<Shape>(shapes);
            this.fromMarkers = new List<MarkerVisualData>(markers);
        }

        /// <summary>Gets the duration in milliseconds.</summary>
        public int Duration { get; private set; }

        /// <summary>Gets the easing of the progress.</summary>
        public EasingFunctionHandler Easing { get; private set; }

        /// <summary>Gets or sets the milliseconds passed since the start.</summary>
        public double Elapsed { get; set; }

        /// <summary>Gets whether the transition is a transition-in.</summary>
        public bool IsTransitionIn
        {
            get { return this.fromShapes == null; }
        }

        /// <summary>Gets whether the time is up.</summary>
        public bool IsComplete
        {
            get { return this.Elapsed >= this.Duration; }
        }

        /// <summary>Gets the eased progress, from 0 to 1.</summary>
        public double Progress
        {
            get
            {
                double progress = this.Duration <= 0 ? 1 : Math.Max(0, Math.Min(1, this.Elapsed / this.Duration));
                return this.Easing != null ? this.Easing(progress) : progress;
            }
        }

        /// <summary>Gets or sets the part of the plot area a transition-in shows at a progress; null shows all of it.</summary>
        public Func<double, Rect> Reveal { get; set; }

        private Func<Point, double, Point> Start { get; set; }

        private Func<Point, double, double> Speed { get; set; }

        /// <summary>
        /// Moves the points of the n-th shape a series draws to where they stand in this frame.
        /// </summary>
        public void Apply(Shape shape, int ordinal)
        {
            double progress = this.Progress;
            if (this.IsTransitionIn)
            {
                ShapeMapper.Map(shape, (p, i) => this.Start(p, this.Speed(p, progress)));
            }
            else if (ordinal < this.fromShapes.Count)
            {
                ShapeMapper.Blend(this.fromShapes[ordinal], shape, progress);
            }
        }

        /// <summary>
        /// Gets where the n-th marker a series draws stands in this frame.
        /// </summary>
        public Point ApplyMarker(Point center, int ordinal)
        {
            double progress = this.Progress;
            if (this.IsTransitionIn)
            {
                return this.Start(center, this.Speed(center, progress));
            }

            if (ordinal < this.fromMarkers.Count)
            {
                MarkerVisualData from = this.fromMarkers[ordinal];
                return new Point(from.X + (center.X - from.X) * progress, from.Y + (center.Y - from.Y) * progress);
            }

            return center;
        }
    }
}

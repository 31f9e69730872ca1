using System;
using System.Collections.Generic;
using Infragistics.Controls;
using Infragistics.Portable;

namespace Infragistics
{
    /// <summary>
    /// A surface an engine control draws on: its size, drawing layers, mouse events, queued work and animation timer.
    /// </summary>
    public abstract class ComponentContainer
    {
        private readonly List<Action> pending = new List<Action>();

        /// <summary>
        /// Gets the width in pixels.
        /// </summary>
        public double Width { get; private set; }

        /// <summary>
        /// Gets the height in pixels.
        /// </summary>
        public double Height { get; private set; }

        /// <summary>
        /// Raised after the size changed.
        /// </summary>
        public event ContainerSizeChangedEventHandler SizeChanged;

        /// <summary>
        /// Raised when a layer's drawing changed and the surface will be painted again.
        /// </summary>
        public event ContainerInvalidatedEventHandler Invalidated;

        /// <summary>
        /// Returns a new drawing layer, painted above the layers made before it.
        /// </summary>
        /// <param name="isHitContext">True for a layer that is kept but never painted.</param>
        public abstract RenderingContext GetRenderingContext(bool isHitContext);

        /// <summary>
        /// Returns a new source of the surface's mouse events.
        /// </summary>
        public abstract EventProxy GetEventProxy();

        /// <summary>
        /// Returns the position of the surface's origin in the coordinates tooltips are placed in.
        /// </summary>
        public abstract Point GetOffsets();

        /// <summary>
        /// Calls <paramref name="tick"/> on every animation frame with the milliseconds since the start, until <see cref="StopTimer"/>.
        /// </summary>
        public abstract void StartTimer(Action<double> tick);

        /// <summary>
        /// Stops calling <paramref name="tick"/>.
        /// </summary>
        public abstract void StopTimer(Action<double> tick);

        /// <summary>
        /// Queues work to run once before the next paint, or at the next <see cref="Flush"/>.
        /// </summary>
        public void MakePending(Action work)
        {
            this.pending.Add(work);
            this.OnWorkPending();
        }

        /// <summary>
        /// Runs the queued work now, including work queued while it runs; each item runs once.
        /// </summary>
        public void Flush()
        {
            while (this.pending.Count > 0)
            {
                Action work = this.pending[0];
                this.pending.RemoveAt(0);
                work();
            }
        }

        /// <summary>
        /// Called when work was queued; asks for a paint.
        /// </summary>
        protected abstract void OnWorkPending();

        /// <summary>
        /// Sets the size and raises <see cref="SizeChanged"/> when it changed.
        /// </summary>
        protected void SetSize(double width, double height)
        {
            if (this.Width == width && this.Height == height)
            {
                return;
            }

            this.Width = width;
            this.Height = height;
            ContainerSizeChangedEventHandler handler = this.SizeChanged;
            if (handler != null)
            {
                handler(width, height);
            }
        }

        /// <summary>
        /// Raises <see cref="Invalidated"/> for the layer that changed.
        /// </summary>
        protected void RaiseInvalidated(IRenderer renderer)
        {
            ContainerInvalidatedEventHandler handler = this.Invalidated;
            if (handler != null)
            {
                handler(renderer);
            }
        }
    }
}

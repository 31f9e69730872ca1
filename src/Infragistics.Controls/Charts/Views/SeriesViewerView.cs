using System;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view of a <see cref="SeriesViewer"/>: holds the container, its drawing layers and its
    /// event proxy, and queues the chart's rendering.
    /// </summary>
    internal class SeriesViewerView
    {
        private bool renderPending;
        private bool overlayPending;

        /// <summary>
        /// Creates the view of a chart.
        /// </summary>
        public SeriesViewerView(SeriesViewer model)
        {
            this.Model = model;
            this.ViewManager = new SeriesViewerViewManager();
        }

        /// <summary>
        /// Gets the chart.
        /// </summary>
        protected internal SeriesViewer Model { get; private set; }

        /// <summary>
        /// Gets the platform-specific parts the host provides.
        /// </summary>
        public SeriesViewerViewManager ViewManager { get; private set; }

        /// <summary>
        /// Gets the container the chart draws on.
        /// </summary>
        public ComponentContainer Container { get; private set; }

        /// <summary>
        /// Gets the event proxy of the container.
        /// </summary>
        public EventProxy EventProxy { get; private set; }

        /// <summary>
        /// Gets the layer of the plot area background.
        /// </summary>
        public RenderingContext BackgroundContext { get; private set; }

        /// <summary>
        /// Gets the layer of the gridlines drawn behind the series.
        /// </summary>
        public RenderingContext GridBehindContext { get; private set; }

        /// <summary>
        /// Gets the layer of the series.
        /// </summary>
        public RenderingContext SeriesContext { get; private set; }

        /// <summary>
        /// Gets the layer of the gridlines drawn in front of the series.
        /// </summary>
        public RenderingContext GridFrontContext { get; private set; }

        /// <summary>
        /// Gets the layer of the axis lines, tick marks, labels and titles.
        /// </summary>
        public RenderingContext AxisContext { get; private set; }

        /// <summary>
        /// Gets the layer of the chart titles and the interaction overlays.
        /// </summary>
        public RenderingContext OverlayContext { get; private set; }

        /// <summary>
        /// Gets the size of the container; empty without a container.
        /// </summary>
        public Rect ContainerRect
        {
            get
            {
                if (this.Container == null || this.Container.Width <= 0 || this.Container.Height <= 0)
                {
                    return Rect.Empty;
                }

                return new Rect(0, 0, this.Container.Width, this.Container.Height);
            }
        }

        /// <summary>
        /// Takes the container the chart draws on; null releases it.
        /// </summary>
        public void OnContainerProvided(object container)
        {
            if (this.Container != null)
            {
                this.Container.SizeChanged -= this.OnContainerSizeChanged;
            }

            if (this.EventProxy != null)
            {
                this.EventProxy.OnMouseOver -= this.OnMouseOver;
                this.EventProxy.OnMouseLeave -= this.OnMouseLeave;
                this.EventProxy.OnMouseDown -= this.OnMouseDown;
                this.EventProxy.OnMouseUp -= this.OnMouseUp;
                this.EventProxy.OnMouseDrag -= this.OnMouseDrag;
                this.EventProxy.OnMouseWheel -= this.OnMouseWheel;
                this.EventProxy.Destroy();
                this.EventProxy = null;
            }

            this.Container = container as ComponentContainer;
            this.renderPending = false;
            if (this.Container == null)
            {
                this.BackgroundContext = this.GridBehindContext = this.SeriesContext = null;
                this.GridFrontContext = this.AxisContext = this.OverlayContext = null;
                return;
            }

            this.BackgroundContext = this.Container.GetRenderingContext(false);
            this.GridBehindContext = this.Container.GetRenderingContext(false);
            this.SeriesContext = this.Container.GetRenderingContext(false);
            this.GridFrontContext = this.Container.GetRenderingContext(false);
            this.AxisContext = this.Container.GetRenderingContext(false);
            this.OverlayContext = this.Container.GetRenderingContext(false);
            this.Container.SizeChanged += this.OnContainerSizeChanged;

            this.EventProxy = this.Container.GetEventProxy();
            if (this.EventProxy != null)
            {
                this.EventProxy.Viewport = this.ContainerRect;
                this.EventProxy.OnMouseOver += this.OnMouseOver;
                this.EventProxy.OnMouseLeave += this.OnMouseLeave;
                this.EventProxy.OnMouseDown += this.OnMouseDown;
                this.EventProxy.OnMouseUp += this.OnMouseUp;
                this.EventProxy.OnMouseDrag += this.OnMouseDrag;
                this.EventProxy.OnMouseWheel += this.OnMouseWheel;
            }

            this.QueueRender();
        }

        /// <summary>
        /// Queues the rendering of the chart before the next paint, once.
        /// </summary>
        public void QueueRender()
        {
            if (this.Container == null || this.renderPending)
            {
                return;
            }

            this.renderPending = true;
            this.Container.MakePending(this.RenderPending);
        }

        /// <summary>
        /// Queues the rendering of the overlay layer alone, unless the whole chart is queued.
        /// </summary>
        public void QueueOverlayRender()
        {
            if (this.Container == null || this.renderPending || this.overlayPending)
            {
                return;
            }

            this.overlayPending = true;
            this.Container.MakePending(() =>
            {
                if (this.overlayPending)
                {
                    this.overlayPending = false;
                    this.Model.RenderOverlayLayer();
                }
            });
        }

        /// <summary>
        /// Runs the pending work of the container now.
        /// </summary>
        public void Flush()
        {
            if (this.Container != null)
            {
                this.Container.Flush();
            }
        }

        /// <summary>
        /// Clears every layer of the chart.
        /// </summary>
        public void ClearLayers()
        {
            if (this.Container == null)
            {
                return;
            }

            foreach (RenderingContext context in new[] { this.BackgroundContext, this.GridBehindContext, this.SeriesContext, this.GridFrontContext, this.AxisContext, this.OverlayContext })
            {
                context.Clear();
            }
        }

        private void RenderPending()
        {
            if (!this.renderPending)
            {
                return;
            }

            this.renderPending = false;
            this.overlayPending = false;
            this.Model.RenderChart();
        }

        private void OnContainerSizeChanged(double width, double height)
        {
            if (this.EventProxy != null)
            {
                this.EventProxy.Viewport = this.ContainerRect;
            }

            this.QueueRender();
        }

        private void OnMouseOver(Point point, bool onMouseMove, bool isFinger)
        {
            this.Model.OnMouseOver(point);
        }

        private void OnMouseLeave(Point point)
        {
            this.Model.OnMouseLeave(point);
        }

        private void OnMouseDown(Point point)
        {
            this.Model.OnMouseDown(point);
        }

        private void OnMouseUp(Point point)
        {
            this.Model.OnMouseUp(point);
        }

        private void OnMouseDrag(Point point)
        {
            this.Model.OnMouseDrag(point);
        }

        private void OnMouseWheel(Point point, double notches)
        {
            this.Model.OnMouseWheel(point, notches);
        }
    }
}

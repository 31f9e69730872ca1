/*
 * Connects the doughnut chart model to its hosting container. It tracks the container's size as
 * the viewport, owns the event proxy that turns control mouse input into canvas points, and routes
 * those points to the arcs of attached series. AddSeries hands a series the container and
 * RemoveSeries takes it away. A size change updates the viewport, the model's width and height and
 * the event proxy before the model is told. The hole's centre and radius are held here, changes
 * are reported to the model, and ExportViewShapes copies the laid-out slices into visual data for
 * image export.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

using Infragistics.Portable.Charts.VisualData;


namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides implament of <see cref="Infragistics.Controls.Charts.XamDoughnutChart"/> abstraction.
    /// </summary>
    internal class XamDoughnutChartView
    {

        #region Members
        [Weak]
        protected XamDoughnutChart Model { get; set; }
        #endregion

        #region Properties
        /// <summary>
        /// Centre of the viewport, set by PositionCenterPresenter.
        /// </summary>
        internal Point CenterCoordinates { get; set; }
        /// <summary>
        /// Half the width last given to SetCenterPresenterSize.
        /// </summary>
        internal double HoleRadius { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="XamDoughnutChartView"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        public XamDoughnutChartView(XamDoughnutChart model)
        {
            this.Viewport = Portable.Rect.Empty;
            this.CenterCoordinates = new Point(0, 0);
            this.HoleRadius = 0;

            this.AttachedSeries = new List<RingSeriesBase>();

            this.Model = model;
        }

        public virtual void OnInit()
        {
        }

        #endregion

        internal void UpdateView()
        {
        }

        private List<RingSeriesBase> AttachedSeries { get; set; }

        internal void AddSeries(RingSeriesBase series)
        {
            // Only a new series gets the container, and it gets the current one, which is null
            // before ProvideContainer has run.
            if (!this.AttachedSeries.Contains(series))
            {
                series.ProvideContainer(this.Container);
                this.AttachedSeries.Add(series);
            }
        }

        internal void RemoveSeries(RingSeriesBase series)
        {
            if (this.AttachedSeries.Contains(series))
            {
                // The series is detached from the container before it leaves the list.
                series.ProvideContainer(null);
                this.AttachedSeries.Remove(series);
            }
        }
        
        internal void ClearSeries()
        {
        }

        public Rect Viewport { get; set; }

        internal void SizeUpdated()
        {
            // Without a container there is nothing to measure, so the sizes are left as they are.
            if (this.Container == null)
            {
                return;
            }

            double width = this.Container.Width;
            double height = this.Container.Height;

            // The viewport always starts at the origin and spans the container.
            this.Viewport = new Rect(0, 0, width, height);
            this.Model.Width = width;
            this.Model.Height = height;

            if (this.EventProxy != null)
            {
                this.EventProxy.Viewport = this.Viewport;
            }

            this.Model.OnSizeUpdated();
        }

        private ComponentContainer Container { get; set; }

        private EventProxy EventProxy { get; set; }

        internal void ProvideContainer(object container)
        {
            if (container == null)
            {
                if (this.EventProxy != null)
                {
                    this.EventProxy.Destroy();
                }

                if (this.Container != null)
                {
                    this.Container.SizeChanged -= this.Container_SizeChanged;
                    this.Container = null;
                }
                return;
            }

            // Clearing first drops the previous event proxy and SizeChanged subscription, so
            // switching containers leaves no old handler attached.
            this.ProvideContainer(null);
            this.Container = (ComponentContainer)container;
            double width = this.Container.Width;
            double height = this.Container.Height;

            this.Viewport = new Rect(0, 0, width, height);

            // The container must be a GDIComponentProxy, whose control the event proxy listens to;
            // any other container type makes the cast throw.
            this.EventProxy = new Win.DataVisualization.WFEventProxy(((Win.DataVisualization.GDIComponentProxy)this.Container).Control);
            this.EventProxy.Viewport = this.Viewport;
            this.EventProxy.OnMouseOver += EventProxy_OnMouseOver;
            this.EventProxy.OnMouseLeave += EventProxy_OnMouseLeave;
            this.EventProxy.OnMouseDown += EventProxy_OnMouseDown;
            this.EventProxy.OnMouseUp += EventProxy_OnMouseUp;
            // Removing before adding keeps a single SizeChanged subscription.
            this.Container.SizeChanged -= this.Container_SizeChanged;
            this.Container.SizeChanged += this.Container_SizeChanged;

            // Runs the size logic once, so the model gets the starting dimensions without waiting
            // for a resize.
            this.SizeUpdated();
        }

        private void Container_SizeChanged(double width, double height)
        {
            this.SizeUpdated();
        }

        /// <summary>
        /// Sends a pointer event to every active arc of each attached series, walking the series
        /// from last attached to first and the rings and arcs in list order. For mouseUp, delivery
        /// stops at the first arc whose view reports an active slice after it has handled the
        /// event; other event types reach all arcs.
        /// </summary>
        private void PassArcEvent(Point point, Action<PieChartBaseView, Point> action, string eventType)
        {
            bool? v = null;
            for (int seriesIndex = this.AttachedSeries.Count - 1; seriesIndex >= 0; seriesIndex--)
            {
                RingSeriesBase  series =this.AttachedSeries[seriesIndex];

                // A null series setting defers to the chart: series null and chart true skips the
                // series, while series false always takes part.
                if (series.IsSurfaceInteractionDisabled == v)
                {
                    if (this.Model.IsSurfaceInteractionDisabled == true)
                    {
                        continue;
                    }
                }
                else if (series.IsSurfaceInteractionDisabled == true)
                {
                    continue;
                }

                var rings = series.View.AttachedRings;
                for (int ringIndex = 0; ringIndex < rings.Count; ringIndex++)
                {
                    var ring = rings[ringIndex];
                    var activeArcs = ring.Arcs.Active;
                    for (int activeArcIndex = 0; activeArcIndex < activeArcs.Count; activeArcIndex++)
                    {
                        var arc = activeArcs[activeArcIndex];
                        action(arc.View, point);
                        if (eventType == "mouseUp")
                        {
                            Slice slice = arc.ArcView.GetActiveSlice();
                            if (slice != null)
                            {
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void EventProxy_OnMouseUp(Point point)
        {
            this.PassArcEvent(point,
                (a, p) => a.CanvasMouseUp(p), "mouseUp");
        }

        private void EventProxy_OnMouseDown(Point point)
        {
            this.PassArcEvent(point,
                (a, p) => a.CanvasMouseDown(p), "mouseDown");
        }

        private void EventProxy_OnMouseLeave(Point point)
        {
            this.PassArcEvent(point,
                (a, p) => a.CanvasMouseLeave(p), "mouseLeave");
        }

        private void EventProxy_OnMouseOver(Point point, bool onMouseMove, bool isFinger)
        {
            this.PassArcEvent(point,
                (a, p) => a.CanvasMouseMove(p, onMouseMove, isFinger), "mouseOver");
        }

        internal void PositionCenterPresenter(double x, double y)
        {
            // Works only on a non-empty viewport with nonzero width and height. The x and y
            // arguments are not read; the centre is always the middle of the viewport, so a 400 by
            // 300 viewport gives (200, 150).
            if (!this.Viewport.IsEmpty && this.Viewport.Width != 0 && this.Viewport.Height != 0)
            {
                double xOld = this.CenterCoordinates.X;
                double yOld = this.CenterCoordinates.Y;
                this.CenterCoordinates.X = this.Viewport.Width / 2;
                this.CenterCoordinates.Y = this.Viewport.Height / 2;
                // The model is notified only when the centre actually moved.
                if (this.CenterCoordinates.X != xOld || this.CenterCoordinates.Y != yOld)
                    this.Model.OnHoleDimensionsChanged();
            }
        }

        internal void SetCenterPresenterSize(double width, double height)
        {

            double oldHoleRadius = this.HoleRadius;

            // Only the width is used: a width of 120 gives a hole radius of 60, whatever the
            // height.
            this.HoleRadius = width / 2;

            if (oldHoleRadius != this.HoleRadius)
                this.Model.OnHoleDimensionsChanged();
            

        }



        internal void EnsureCenterPresenter()
        {

        }

        /// <summary>
        /// Packages the data of one view into an instance of <see cref="DoughnutChartVisualData"/> so that it can be used for image exporting.
        /// </summary>
        /// <param name="doughnutChart">A <see cref="DoughnutChartVisualData"/> item.</param>
        protected internal virtual void ExportViewShapes(DoughnutChartVisualData doughnutChart)
        {
            doughnutChart.Width = this.Model.Width;
            doughnutChart.Height = this.Model.Height;
            doughnutChart.HoleRadius = this.Model.GetHoleRadius();
            // Builds a series, ring, arc and slice tree that mirrors the model, calling
            // AnalyzeRings at each level to read the ring structure.
            for (int i = 0; i < this.Model.Series.Count; i++)
            {
                doughnutChart.Series.Add(new RingSeriesVisualData());
                doughnutChart.Series[i].Rings = new RingVisualDataList();
                doughnutChart.Series[i].Name = this.Model.Series[i].Name;
                doughnutChart.Series[i].LabelExtent = this.Model.Series[i].LabelExtent;
                doughnutChart.Series[i].LeaderLineMargin = this.Model.Series[i].LeaderLineMargin;
                doughnutChart.Series[i].LeaderLineType = this.Model.Series[i].LeaderLineType.ToString();
                doughnutChart.Series[i].LabelsPosition = this.Model.Series[i].LabelsPosition.ToString();
                doughnutChart.Series[i].LeaderLineVisibility = this.Model.Series[i].LeaderLineVisibility;
                for (int j = 0; j < this.Model.Series[i].AnalyzeRings().Count; j++)
                {
                    doughnutChart.Series[i].Rings.Add(new RingVisualData());
                    doughnutChart.Series[i].Rings[j].Arcs = new ArcVisualDataList();
                    for (int k = 0; k < this.Model.Series[i].AnalyzeRings()[j].ArcItems.Count; k++)
                    {
                        doughnutChart.Series[i].Rings[j].Arcs.Add(new ArcVisualData());
                        doughnutChart.Series[i].Rings[j].Arcs[k].Slices = new SliceVisualDataList();
                        for (int l = 0; l < this.Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems.Count; l++)
                        {
                            // Slice items without a slice are skipped, so export positions can
                            // differ from item indices: items with slices at 0 and 2 export as 0
                            // and 1.
                            if (this.Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems[l].Slice != null)
                            {
                                // An empty entry is appended and then replaced, through the last
                                // index, by the filled object.
                                doughnutChart.Series[i].Rings[j].Arcs[k].Slices.Add(new SliceVisualData());
                                SliceVisualData s = new SliceVisualData();
                                Slice slice = this.Model.Series[i].AnalyzeRings()[j].ArcItems[k].SliceItems[l].Slice;
                                s.Visibility = slice.Visibility;
                                s.EndAngle = slice.EndAngle;
                                s.StartAngle = slice.StartAngle;
                                s.Radius = slice.Radius;
                                s.Origin = slice.Origin;
                                s.ExplodedOrigin = slice.ExplodedOrigin;
                                s.Index = slice.Index;
                                s.IsExploded = slice.IsExploded;
                                s.IsSelected = slice.IsSelected;
                                s.Outline = slice.BorderBrush;
                                s.BackgroundPath = new PathVisualData("slicePath", slice.View.GetSlicePath()); 
                                doughnutChart.Series[i].Rings[j].Arcs[k].Slices[doughnutChart.Series[i].Rings[j].Arcs[k].Slices.Count - 1] = s;
                                PieLabel label = slice.Label;
                                if (label != null)
                                {
                                    // Label size and text are always exported; the position is set
                                    // only when both canvas coordinates are numbers.
                                    s.LabelVisualData = new DoughnutChartLabelVisualData { LabelSize = label.Bounds.Size(), LabelValue = label.Label.Text };
                                    if (!double.IsNaN(label.CanvasLeft) && !double.IsNaN(label.CanvasTop))
                                    {
                                        s.LabelVisualData.LabelPosition = new Point(label.CanvasLeft, label.CanvasTop);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        
    }
}

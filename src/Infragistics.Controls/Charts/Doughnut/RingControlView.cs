/*
 * Keeps the arcs of one ring in step with the ring's series and its drawing container. ArcCreate
 * makes an arc, copies the series settings onto it and hands it the current container. ArcActivate
 * and ArcDeactivate track which arcs are visible, and ArcDestroy releases one. Once
 * OnSeriesProvided has subscribed to a series, later property changes on that series are pushed to
 * every created arc. Each arc's position is the ring's canvas offset plus, when a series has been
 * provided, the series' offset; RepositionArcs recomputes these whenever PositionRingControl moves
 * the ring.
 */
using System.Collections.Generic;
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI.Controls;
using Infragistics.Portable.Graphics;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Provides implament of <see cref="Infragistics.Controls.Charts.RingControl"/> abstraction.
    /// </summary>
    internal class RingControlView
    {
        /// <summary>
        /// Series set through OnSeriesProvided; while it is null, PositionArc adds no series offset
        /// and no property updates arrive.
        /// </summary>
        RingSeriesBase _owningSeries;

        /// <summary>
        /// Gets the model of this View.
        /// </summary>
        protected RingControl Model { get; set; }
        /// <summary>
        /// Every arc created and not yet destroyed, visible or not; property updates, flushing and
        /// repositioning all walk this list.
        /// </summary>
        List<Arc> _allArcs = new List<Arc>();
        /// <summary>
        /// Arcs currently activated; ArcDeactivate removes from it, but ArcDestroy and ArcCreate do
        /// not touch it.
        /// </summary>
        List<Arc> _visibleArcs = new List<Arc>();

        public RingControlView(RingControl model)
        {
            this.Model = model;
        }


        internal Arc ArcCreate()
        {
            // New arcs start at the canvas origin; RepositionArcs later moves them to their place
            // through PositionArc.
            Arc arc = new Arc();

            arc.CanvasTop = 0;
            arc.CanvasLeft = 0;

            arc.Ring = this.Model.Ring;

            // The arc joins the full list before SetupArc, so later series property updates reach
            // it; SetupArc passes the current container, which is null if ProvideContainer has not
            // yet supplied one.
            this._allArcs.Add(arc);
            this.SetupArc(arc);

            arc.LabelExtent = this.Model.Series.LabelExtent;
            arc.FormatLabel = this.Model.Series.FormatLabel;
            arc.LabelMemberPath = this.Model.Series.LabelMemberPath;
            arc.LabelsPosition = this.Model.Series.LabelsPosition;
            arc.LabelTemplate = this.Model.Series.LabelTemplate;
            arc.ValueMemberPath = this.Model.Series.ValueMemberPath;
            // ToolTip is copied only when the series has one, so a null series tool tip leaves the
            // arc's own value in place.
            if (this.Model.Series.ToolTip != null)
            {
                arc.ToolTip = this.Model.Series.ToolTip;
            }
            arc.LeaderLineVisibility = this.Model.Series.LeaderLineVisibility;
            arc.LeaderLineStyle = this.Model.Series.LeaderLineStyle;
            arc.LeaderLineType = this.Model.Series.LeaderLineType;
            arc.LeaderLineMargin = this.Model.Series.LeaderLineMargin;
            arc.OthersCategoryThreshold = this.Model.Series.OthersCategoryThreshold;
            arc.OthersCategoryType = this.Model.Series.OthersCategoryType;
            arc.OthersCategoryText = this.Model.Series.OthersCategoryText;
            arc.OthersCategoryStyle = this.Model.Series.OthersCategoryStyle;
            arc.Legend = this.Model.Series.Legend;
            arc.LegendItemTemplate = this.Model.Series.LegendItemTemplate;
            arc.LegendItemBadgeTemplate = this.Model.Series.LegendItemBadgeTemplate;
            arc.Outlines = this.Model.Series.Outlines;
            arc.StartAngle = this.Model.Series.StartAngle;
            arc.Brushes = this.Model.Series.Brushes;
            // The resolved selected style is used here, and later updates of either SelectedStyle
            // or SelectedStyleResolved write to this same arc property.
            arc.SelectedStyle = this.Model.Series.SelectedStyleResolved;
            // Arcs do not take surface input themselves; the doughnut chart view passes pointer
            // events to each active arc's view instead.
            arc.IsSurfaceInteractionDisabled = true;
            arc.RadiusFactor = this.Model.Series.RadiusFactor;
            // Explosion and selection settings come from the chart rather than the series and are
            // set only here, at creation.
            arc.AllowSliceExplosion = this.Model.Series.Chart.AllowSliceExplosion;
            arc.AllowSliceSelection = this.Model.Series.Chart.AllowSliceSelection;

            
            arc.FormatLegendLabel = this.Model.Series.FormatLegendLabel;
            arc.LegendLabelMemberPath = this.Model.Series.LegendLabelMemberPath;

            // The arc's view manager builds legend badge containers through the series view's
            // handler.
            arc.View.ViewManager.CreateLegendBadgeContainer = this.Model.Series.View.CreateLegendBadgeContainer;

            arc.FontBrush = this.Model.Series.FontBrush;

            return arc;
        }

        internal void ArcActivate(Arc arc)
        {
            this._visibleArcs.Add(arc);
        }

        internal void ArcDeactivate(Arc arc)
        {
            // Only the visible list changes; the arc stays in the full list and keeps its
            // container.
            this._visibleArcs.Remove(arc);
            
        }

        internal void ArcDestroy(Arc arc)
        {
            // The container is detached before the arc leaves the full list; the visible list is
            // left as it is.
            this.DestroyArc(arc);
            this._allArcs.Remove(arc);
        }

        internal List<Arc> Arcs()
        {
            // Returns the live list, so callers see later additions and removals.
            return this._allArcs; 
        }

        public virtual void OnInit()
        {

        }

        private void SizeUpdated()
        {
            this.Model.OnSizeUpdated();
        }




        /// <summary>
        /// Turns a position relative to the ring into a canvas position. Example: ring at (10, 20),
        /// series at (5, 5) and input (0, 0) put the arc at (15, 25).
        /// </summary>
        public void PositionArc(Arc arc, double x, double y)
        {

            x += this.Model.CanvasLeft;
            y += this.Model.CanvasTop;

            if (this._owningSeries != null)
            {
                x += this._owningSeries.CanvasLeft;
                y += this._owningSeries.CanvasTop;
            }

            // Assigns only when a coordinate differs, so repositioning to the same spot leaves the
            // arc untouched.
            if (arc.CanvasLeft != x || arc.CanvasTop != y)
            {

                arc.CanvasLeft = x;
                arc.CanvasTop = y;
            }

        }

        private ComponentContainer Container { get; set; }

        internal void ProvideContainer(object container)
        {
            if (container == null)
            {
                // A null container tears everything down: the model's arc count is reset, every
                // arc is destroyed, both lists are emptied, and IsReady then returns false.
                this.Model.Arcs.Count = 0;
                foreach (var arc in this._allArcs)
                {
                    arc.Destroy();
                }
                this._allArcs.Clear();
                this._visibleArcs.Clear();
                this.Container = null;




                return;
            }

            // A non-null value must be a ComponentContainer or the cast throws; arcs created
            // earlier are not given it here, only arcs made later through SetupArc.
            this.Container = (ComponentContainer)container;






        }

        private void SetupArc(Arc arc)
        {
            arc.ProvideContainer(this.Container);

        }

        private void DestroyArc(Arc arc)
        {
            arc.ProvideContainer(null);
        }

        public void UpdateArcSize(Arc arc)
        {
            // Needs a container; call it only while IsReady returns true, because Container is
            // otherwise null.
            arc.OnContainerResized(this.Container.Width, this.Container.Height);
        }

        public bool IsReady()
        {
            // Ready means a container has been provided and not cleared since.
            return (this.Container != null);
        }




        internal void OnContainerResized()
        {
        }

        internal void OnSeriesProvided(RingSeriesBase ringSeriesBase)
        {
            // Unsubscribing from the previous series first stops its changes from reaching these
            // arcs; passing null just detaches.
            if (this._owningSeries != null)
            {
                this._owningSeries.PropertyUpdated -= ringSeriesBase_PropertyUpdated;
            }

            this._owningSeries = ringSeriesBase;

            if (ringSeriesBase != null)
            {
                ringSeriesBase.PropertyUpdated += new PropertyUpdatedEventHandler(ringSeriesBase_PropertyUpdated);
            }
        }



        void ringSeriesBase_PropertyUpdated(object sender, PropertyUpdatedEventArgs e)
        {
            // Pushes each listed series property to every created arc, visible or not. Names not
            // listed, such as StartAngle or FontBrush, are ignored, so arcs keep the value copied
            // in ArcCreate. Each cast expects the new value to be of the property's type and
            // throws otherwise.
            switch (e.PropertyName)
            {
                
                case "LabelExtent":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LabelExtent = (double)e.NewValue;
                        }
                    }
                    break;
                case "LabelMemberPath":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LabelMemberPath = (string)e.NewValue;
                        }
                    }
                    break;

                case "LabelsPosition":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LabelsPosition = (LabelsPosition)e.NewValue;
                        }
                    }
                    break;
                case "LabelTemplate":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LabelTemplate = (Infragistics.Portable.Components.Data.DataTemplate)e.NewValue;
                        }
                    }
                    break;
                case "ValueMemberPath":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].ValueMemberPath = (string)e.NewValue;
                        }
                    }
                    break;

                case "ToolTip":
                        {
                            for (int i = 0; i < this._allArcs.Count; i++)
                            {
                                this._allArcs[i].ToolTip = e.NewValue;
                            }
                        }
                        break;
                case "LeaderLineVisibility":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LeaderLineVisibility = (Portable.Components.UI.Visibility)e.NewValue;
                        }
                    }
                    break;
                case "LeaderLineStyle":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LeaderLineStyle = (Portable.Components.UI.Style)e.NewValue;
                        }
                    }
                    break;
                case "LeaderLineType":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LeaderLineType = (LeaderLineType)e.NewValue;
                        }
                    }
                    break;
                case "LeaderLineMargin":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LeaderLineMargin = (double)e.NewValue;
                        }
                    }
                    break;
                case "OthersCategoryThreshold":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].OthersCategoryThreshold = (double)e.NewValue;
                        }
                    }
                    break;

                case "OthersCategoryType":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].OthersCategoryType = (OthersCategoryType)e.NewValue;
                        }
                    }
                    break;

                case "OthersCategoryText":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].OthersCategoryText = (string)e.NewValue;
                        }
                    }
                    break;

                case "OthersCategoryStyle":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].OthersCategoryStyle = (Portable.Components.UI.Style)e.NewValue;
                        }
                    }
                    break;

                case "Legend":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].Legend = (LegendBase)e.NewValue;
                        }
                    }
                    break;
                case "LegendItemTemplate":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LegendItemTemplate = (Infragistics.Portable.Components.Data.DataTemplate)e.NewValue;
                        }
                    }
                    break;

                case "LegendItemBadgeTemplate":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].LegendItemBadgeTemplate = (Infragistics.Portable.Components.Data.DataTemplate)e.NewValue;
                        }
                    }
                    break;

                case "Outlines":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].Outlines = (BrushCollection)e.NewValue;
                        }
                    }
                    break;
                case "Brushes":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].Brushes = (BrushCollection)e.NewValue;
                        }
                    }
                    break;

                case "SelectedStyle":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].SelectedStyle = (Portable.Components.UI.Style)e.NewValue;
                        }
                    }
                    break;
                // Writes the same arc property as the SelectedStyle case.
                case "SelectedStyleResolved":
                    {
                        for (int i = 0; i < this._allArcs.Count; i++)
                        {
                            this._allArcs[i].SelectedStyle = (Portable.Components.UI.Style)e.NewValue;
                        }
                    }
                    break;


                case "RadiusFactor":
                        {
                            for (int i = 0; i < this._allArcs.Count; i++)
                            {
                                this._allArcs[i].RadiusFactor = (double)e.NewValue;
                            }
                        }
                        break;
            }
        }

        public void OnArcsResized()
        {
            // Flushes every created arc, including those not currently visible.
            foreach (Arc a in this._allArcs)
            {
                a.Flush();
            }


        }

        internal ComponentContainer GetContainer()
        {
            return Container;
        }

        /// <summary>
        /// Positions the ring control within the container.
        /// </summary>
        internal void PositionRingControl(double x, double y)
        {
            // The ring offset is stored first because PositionArc reads it while recomputing each
            // arc.
            this.Model.CanvasLeft = x;
            this.Model.CanvasTop = y;

            this.RepositionArcs();


        }

        internal void RepositionArcs()
        {
            for (int i = 0; i < this._allArcs.Count; i++)
            {
                Arc arc = this._allArcs[i];

                // Each arc sits at the ring origin, so its position is just the ring offset plus
                // the series offset.
                this.PositionArc(arc, 0, 0);
            }
            
        }
    }
}

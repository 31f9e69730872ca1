/*
 * Holds the rings attached to a series and forwards the series' drawing container to them. When a
 * container arrives, default brushes, outlines, font brush and font are worked out for it. The
 * model's Brushes and Outlines take those defaults only if they are still unset, and each attached
 * ring then receives the container. Clearing the container detaches it from every ring.
 */
using System.Collections.Generic;

using Infragistics.Portable;
using Infragistics.Portable.Components;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components.Data;

namespace Infragistics.Controls.Charts
{

    /// <summary>
    /// Provides implament of <see cref="Infragistics.Controls.Charts.RingSeriesBase"/> abstraction.
    /// </summary>
    internal class RingSeriesBaseView
    {
        #region Fields

        private BrushCollection _brushes;
        private BrushCollection _outlines;
        private Brush _fontBrush;
        private FontInfo _font;

        #endregion

        #region Properties

        protected RingSeriesBase Model { get; set; }
        public RingSeriesBaseView(RingSeriesBase model)
        {
            this.AttachedRings = new List<RingControl>();
            this.Model = model;
        }

        public virtual void OnInit()
        {
            // Assigns the doughnut legend item and badge templates, replacing any templates
            // already on the model.
            this.Model.LegendItemTemplate = new DataTemplate { 
                Render = LegendTemplates.DoughnutLegendItemRender, 
                Measure = LegendTemplates.DefaultLegendItemMeasure 
            };
            this.Model.LegendItemBadgeTemplate = new DataTemplate { 
                Render = LegendTemplates.DoughnutBadgeTemplate,
                Measure = LegendTemplates.LegendItemBadgeMeasure 
            };

        }

        internal List<RingControl> AttachedRings { get; set; }

        #endregion

        internal void AddRing(RingControl ringControl)
        {
            // A ring is added once; adding it again only refreshes its container.
            if (!this.AttachedRings.Contains(ringControl))
            {
                this.AttachedRings.Add(ringControl);
            }

            // The container is handed over only when the series has one and the ring does not
            // already hold it.
            if (this.Container != null && 
                ringControl.GetContainer() != this.Container)
            {
                ringControl.ProvideContainer(this.Container);
            }
        }

        private ComponentContainer Container { get; set; }

        internal void GetDefaultStyle(
            ComponentContainer container,
            out BrushCollection brushes, out BrushCollection outlines, out Brush fontBrush, out FontInfo font)
        {
            // Defaults are derived from the container and the model's current font brush.
            PieChartViewManager.GetDefaultBrushes(
                 container,
                 this.Model.FontBrush,
                 out brushes, 
                 out outlines, 
                 out fontBrush, 
                 out font);
        }

        /// <summary>
        /// Passes a visual container into the view. All physical rendering is done 
        /// into that passed container.
        /// </summary>
        internal void ProvideContainer(object container)
        {
            if (container == null)
            {
                foreach (var ring in this.AttachedRings)
                {
                    ring.ProvideContainer(null);
                }
                this.Container = null;
                return;
            }

            // A non-null value must be a ComponentContainer or the cast throws.
            this.Container = (ComponentContainer)container;

            BrushCollection brushes, outlines;
            Brush fontBrush;
            FontInfo font;

            this.GetDefaultStyle(this.Container, out brushes, out outlines, out fontBrush, out font);
            this._brushes = brushes;
            this._outlines = outlines;
            this._fontBrush = fontBrush;
            this._font = font;

            // Defaults fill in only unset values; brushes or outlines already set on the model are
            // kept.
            if (this.Model.Brushes == null)
            {
                this.Model.Brushes = this._brushes;
            }

            if (this.Model.Outlines == null)
            {
                this.Model.Outlines = this._outlines;
            }

            // Rings get the container after the defaults are in place on the model.
            foreach (var ring in this.AttachedRings)
            {
                ring.ProvideContainer(this.Container);
            }

        }

        /// <summary>
        /// Gets whether the view is ready.
        /// </summary>
        public bool IsReady()
        {
            return true;
        }

        internal void ClearView()
        {
            this.ProvideContainer(null);
        }

        internal void OnSizeChanged()
        {
            // update all arc sizes
            for (int ringIndex = 0; ringIndex < this.AttachedRings.Count; ringIndex++)
            {
                RingControl ring = this.AttachedRings[ringIndex];
                // Only active arcs are flushed; inactive arcs of each ring are left alone.
                for (int arcIndex = 0;arcIndex < ring.Arcs.Active.Count; arcIndex++)
                {
                    Arc arc = ring.Arcs.Active[arcIndex];
                    arc.Flush();
                }
            }

        }

        internal void PositionSeries(double x, double y)
        {
            this.Model.CanvasLeft = x;
            this.Model.CanvasTop = y;

            // Location mirrors the canvas offset as a point.
            this.Model.Location = new Portable.Point(x, y);    
        }
      
        public CreateCustomRenderingContainerHandler CreateLegendBadgeContainer { get; set; }
    }
}

using System.Collections.Generic;
using Infragistics.Portable;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// One ring of a doughnut: its place and size, and the arcs that draw its items.
    /// </summary>
    internal class Ring
    {
        /// <summary>
        /// Creates a ring of a series, with the control that holds its arcs.
        /// </summary>
        public Ring(RingSeriesBase series)
        {
            this.RingSeries = series;
            this.ArcItems = new List<ArcItem>();
            this.Center = new Point(0, 0);
            this.RingControl = new RingControl(this);
            series.RootCanvas.Children.Add(this.RingControl);
            series.View.AddRing(this.RingControl);
        }

        /// <summary>Gets the series the ring shows.</summary>
        public RingSeriesBase RingSeries { get; private set; }

        /// <summary>Gets the control that holds the arcs.</summary>
        public RingControl RingControl { get; private set; }

        /// <summary>Gets or sets the chart.</summary>
        public XamDoughnutChart Owner { get; set; }

        /// <summary>Gets or sets the place of the ring in the chart, from the inside.</summary>
        public int Index { get; set; }

        /// <summary>Gets the items of the arcs.</summary>
        public List<ArcItem> ArcItems { get; private set; }

        /// <summary>Gets or sets the breadth of the ring in pixels.</summary>
        public double RingBreadth { get; set; }

        /// <summary>Gets or sets the size of the box of the ring.</summary>
        public Size ControlSize { get; set; }

        /// <summary>Gets or sets the top left corner of the box of the ring.</summary>
        public Point Center { get; set; }

        /// <summary>Gets or sets the inner radius as a percentage of the outer radius.</summary>
        public double InnerExtent { get; set; }

        /// <summary>Gets or sets the outer radius of the doughnut as a multiple of this ring's.</summary>
        public double RadiusPercentage { get; set; }

        /// <summary>
        /// Makes one arc for each arc item and gives the arcs the box of the ring.
        /// </summary>
        internal void PrepareArcs()
        {
            RingControlView view = this.RingControl.View;
            if (!view.IsReady())
            {
                return;
            }

            this.RingControl.Arcs.Count = this.ArcItems.Count;
            view.PositionRingControl(this.Center.X, this.Center.Y);
            for (int i = 0; i < this.ArcItems.Count; i++)
            {
                Arc arc = this.RingControl.Arcs.Active[i];
                arc.ArcItem = this.ArcItems[i];
                arc.SelectedSlices = this.RingSeries.SelectedSlices;
                arc.ExplodedSlices = this.RingSeries.ExplodedSlices;
                arc.Width = this.ControlSize.Width;
                arc.Height = this.ControlSize.Height;
                view.UpdateArcSize(arc);
            }
        }

        /// <summary>
        /// Lays the arcs out again; returns whether one of them has an exploded slice.
        /// </summary>
        internal bool RenderArcs()
        {
            bool exploded = false;
            foreach (Arc arc in this.RingControl.Arcs.Active)
            {
                arc.RenderChart();
                exploded |= arc.ExplodedSlices.Count > 0;
            }

            return exploded;
        }
    }
}

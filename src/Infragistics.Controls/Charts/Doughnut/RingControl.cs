using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The control of a ring: it holds the ring's arcs in the container.
    /// </summary>
    internal class RingControl : Control
    {
        /// <summary>
        /// Creates the control of a ring.
        /// </summary>
        public RingControl(Ring ring)
        {
            this.Ring = ring;
            this.Series = ring.RingSeries;
            this.View = new RingControlView(this);
            this.Arcs = new Pool<Arc>() { Create = this.View.ArcCreate, Activate = this.View.ArcActivate, Deactivate = this.View.ArcDeactivate, Destroy = this.View.ArcDestroy };
            this.View.OnSeriesProvided(this.Series);
        }

        /// <summary>Gets the ring.</summary>
        public Ring Ring { get; private set; }

        /// <summary>Gets the series of the ring.</summary>
        public RingSeriesBase Series { get; private set; }

        /// <summary>Gets the view.</summary>
        internal RingControlView View { get; private set; }

        /// <summary>Gets the arcs.</summary>
        internal Pool<Arc> Arcs { get; private set; }

        /// <summary>Provides the container to the arcs; null destroys them.</summary>
        internal void ProvideContainer(object container)
        {
            this.View.ProvideContainer(container);
        }

        /// <summary>Gets the container.</summary>
        internal ComponentContainer GetContainer()
        {
            return this.View.GetContainer();
        }

        /// <summary>Lays the arcs out again.</summary>
        internal void OnSizeUpdated()
        {
            this.Ring.PrepareArcs();
            this.Ring.RenderArcs();
        }
    }
}

using System;
using Infragistics.Portable;
using Infragistics.Portable.Components.UI;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The pie chart of one ring of a doughnut: a ring sector for each item of its arc item.
    /// </summary>
    internal class Arc : PieChartBase
    {
        private Ring ring;

        /// <summary>Gets or sets the ring of the arc.</summary>
        public Ring Ring
        {
            get
            {
                return this.ring;
            }
            set
            {
                Ring old = this.ring;
                this.ring = value;
                if (value != null)
                {
                    this.ArcView.OnRingChanged(old, value);
                }
            }
        }

        /// <summary>Gets the view of the arc.</summary>
        internal ArcView ArcView
        {
            get { return (ArcView)this.View; }
        }

        /// <summary>Gets or sets the items and slice items of the arc.</summary>
        internal ArcItem ArcItem { get; set; }

        /// <summary>Gets the ring series for the slices' events and tooltips.</summary>
        internal override Control ItemSeries
        {
            get { return this.Ring != null ? (Control)this.Ring.RingSeries : this; }
        }

        internal override PieChartBaseView CreateView()
        {
            return new ArcView(this);
        }

        /// <summary>
        /// Leaves the container, erasing the arc.
        /// </summary>
        public void Destroy()
        {
            this.ProvideContainer(null);
        }

        /// <summary>
        /// Takes the new size of the container.
        /// </summary>
        public void OnContainerResized(double width, double height)
        {
            if (this.View.Ready())
            {
                this.View.OnContainerResized(width, height);
            }
        }

        /// <summary>The radius comes from the ring: labels never shrink it.</summary>
        internal override double GetRadius(Rect bounds, double labelWidth, double labelHeight)
        {
            return Math.Min(bounds.Width, bounds.Height) / 2 * ClampFactor(this.RadiusFactor);
        }

        internal override double GetInnerRadius(double radius)
        {
            return this.Ring != null ? radius * Math.Max(0, this.Ring.InnerExtent) / 100 : 0;
        }

        /// <summary>Outside labels start beyond the outermost ring.</summary>
        internal override double GetOuterLabelRadius(double radius)
        {
            return this.Ring != null && this.Ring.RadiusPercentage > 1 ? radius * this.Ring.RadiusPercentage : radius;
        }

        /// <summary>Keeps one slice item for each slice drawn.</summary>
        internal override void OnSlicesPrepared()
        {
            if (this.ArcItem == null)
            {
                return;
            }

            var sliceItems = this.ArcItem.SliceItems;
            int count = this.Slices.Count;
            sliceItems.RemoveRange(Math.Min(count, sliceItems.Count), Math.Max(0, sliceItems.Count - count));
            for (int i = 0; i < count; i++)
            {
                if (i == sliceItems.Count)
                {
                    sliceItems.Add(new SliceItem());
                }

                sliceItems[i].Slice = this.Slices.Active[i];
            }
        }

        internal override void OnSliceClick(SliceClickEventArgs e)
        {
            base.OnSliceClick(e);
            if (this.Ring != null && this.Ring.Owner != null)
            {
                this.Ring.Owner.OnSliceClick(this, e);
            }
        }

        /// <summary>Selects the slice and keeps the doughnut's selected slices in step.</summary>
        internal override void SetSliceSelected(Slice slice, bool value)
        {
            base.SetSliceSelected(slice, value);
            SliceItem item = this.GetSliceItem(slice);
            if (item != null && this.Ring.Owner.SelectedSlices.Contains(item) != value)
            {
                this.Ring.Owner.SelectSlice(item, value);
            }
        }

        /// <summary>Explodes the slice and keeps the doughnut's exploded slices in step.</summary>
        internal override void SetSliceExploded(Slice slice, bool value)
        {
            base.SetSliceExploded(slice, value);
            SliceItem item = this.GetSliceItem(slice);
            if (item != null && this.Ring.Owner.ExplodedSlices.Contains(item) != value)
            {
                this.Ring.Owner.ExplodeSlice(item, value);
            }
        }

        private SliceItem GetSliceItem(Slice slice)
        {
            return this.ArcItem == null || this.Ring == null || this.Ring.Owner == null ? null : this.ArcItem.SliceItems.Find(s => s.Slice == slice);
        }
    }
}

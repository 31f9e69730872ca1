using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A series drawn as one ring with a slice for each item.
    /// </summary>
    internal class RingSeries : RingSeriesBase
    {
        /// <summary>
        /// Returns the series' ring, whose one arc holds all the items.
        /// </summary>
        internal override RingCollection AnalyzeRings()
        {
            if (this.Rings == null)
            {
                Ring ring = new Ring(this);
                ring.ArcItems.Add(new ArcItem());
                this.Rings = new RingCollection() { ring };
                this.IsDataDirty = true;
            }

            if (this.IsDataDirty)
            {
                this.Rings[0].ArcItems[0].Items = new List<object>(this.Data.Items);
                this.IsDataDirty = false;
            }

            return this.Rings;
        }
    }
}

using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The part of a ring drawn by one arc: its items and the items of its slices.
    /// </summary>
    internal class ArcItem
    {
        /// <summary>
        /// Creates an arc item.
        /// </summary>
        public ArcItem()
        {
            this.Items = new List<object>();
            this.SliceItems = new List<SliceItem>();
        }

        /// <summary>Gets or sets the data items of the arc.</summary>
        public List<object> Items { get; set; }

        /// <summary>Gets one item for each slice the arc drew.</summary>
        public List<SliceItem> SliceItems { get; private set; }
    }
}

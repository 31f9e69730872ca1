using System;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Lets a caller restyle the items of a category series as they are drawn.
    /// </summary>
    public class AssigningCategoryStyleEventArgs : EventArgs
    {
        /// <summary>Gets the first item of the styled slot.</summary>
        public object Item { get; internal set; }

        /// <summary>Gets the index of the first item of the slot.</summary>
        public int StartIndex { get; internal set; }

        /// <summary>Gets the index of the last item of the slot.</summary>
        public int EndIndex { get; internal set; }

        /// <summary>Gets the brush the slot would be drawn with.</summary>
        public Brush SlotBrush { get; internal set; }

        /// <summary>Gets the style the caller may fill to restyle the slot.</summary>
        public Style SlotStyle { get; internal set; }
    }

    /// <summary>
    /// Lets a caller restyle the marker of an item of a category series as it is drawn.
    /// </summary>
    public class AssigningCategoryMarkerStyleEventArgs : AssigningCategoryStyleEventArgs
    {
        /// <summary>Gets the marker the caller may restyle.</summary>
        public Marker Marker { get; internal set; }
    }

    /// <summary>
    /// A marker of a series item: its fill and outline.
    /// </summary>
    public class Marker
    {
        /// <summary>Gets or sets the fill of the marker.</summary>
        public Brush Brush { get; set; }

        /// <summary>Gets or sets the outline of the marker.</summary>
        public Brush Outline { get; set; }
    }
}

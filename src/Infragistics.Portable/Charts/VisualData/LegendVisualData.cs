using System.Collections.Generic;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// What a legend last drew: its size and its items.
    /// </summary>
    [DontObfuscate]
    public class LegendVisualData
    {
        /// <summary>
        /// Creates the visual data of a legend.
        /// </summary>
        public LegendVisualData()
        {
            this.Items = new LegendItemVisualDataList();
        }

        /// <summary>Gets or sets the width of the legend.</summary>
        public double Width { get; set; }

        /// <summary>Gets or sets the height of the legend.</summary>
        public double Height { get; set; }

        /// <summary>Gets or sets the items of the legend, in order.</summary>
        public LegendItemVisualDataList Items { get; set; }
    }

    /// <summary>
    /// The items of a legend.
    /// </summary>
    [DontObfuscate]
    public class LegendItemVisualDataList : List<LegendItemVisualData>
    {
    }

    /// <summary>
    /// An item of a legend: its text, its badge's appearance and where it stands.
    /// </summary>
    [DontObfuscate]
    public class LegendItemVisualData
    {
        /// <summary>Gets or sets the text of the item.</summary>
        public string Text { get; set; }

        /// <summary>Gets or sets the appearance of the item's badge.</summary>
        public PrimitiveAppearanceData Appearance { get; set; }

        /// <summary>Gets or sets the marker shape of the badge, if any.</summary>
        public string MarkerType { get; set; }

        /// <summary>Gets or sets where the item stands in the legend.</summary>
        public Rect Bounds { get; set; }
    }
}

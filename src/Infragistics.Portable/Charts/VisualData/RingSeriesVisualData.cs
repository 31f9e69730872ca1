using System.Collections.Generic;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// What a ring series of a doughnut drew: its settings and its rings.
    /// </summary>
    [DontObfuscate]
    public class RingSeriesVisualData
    {
        /// <summary>Gets or sets the rings.</summary>
        public RingVisualDataList Rings { get; set; }

        /// <summary>Gets or sets the name of the series.</summary>
        public string Name { get; set; }

        /// <summary>Gets or sets the label extent.</summary>
        public double LabelExtent { get; set; }

        /// <summary>Gets or sets the leader line margin.</summary>
        public double LeaderLineMargin { get; set; }

        /// <summary>Gets or sets the leader line type.</summary>
        public string LeaderLineType { get; set; }

        /// <summary>Gets or sets the labels position.</summary>
        public string LabelsPosition { get; set; }

        /// <summary>Gets or sets whether leader lines show.</summary>
        public Visibility LeaderLineVisibility { get; set; }
    }

    /// <summary>
    /// A list of ring series visual data.
    /// </summary>
    [DontObfuscate]
    public class RingSeriesVisualDataList : List<RingSeriesVisualData>
    {
    }
}

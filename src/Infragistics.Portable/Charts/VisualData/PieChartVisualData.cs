using Infragistics.Portable.Runtime;
using Infragistics.Portable.VisualData;
using System.Collections.Generic;
using System.Text;

namespace Infragistics.Portable.Charts.VisualData
{

    /// <summary>
    /// Contains all the visual information needed to draw a pie chart visual element.
    /// </summary>
    [DontObfuscate]
    public class PieChartVisualData
    {
        /// <summary>
        /// Initializes a new instance of the PieChartVisualData class.
        /// </summary>
        public PieChartVisualData()
        {
            this.Slices = new PieSliceVisualDataList();
            this.Others = new List<object>();
            this.DipScalingRatio = 1.0;
        }

        /// <summary>
        /// Gets or sets collection of <see cref="PieSliceVisualData"/>
        /// </summary>
        /// <value>The slices.</value>
        public PieSliceVisualDataList Slices { get; set; }

        /// <summary>
        /// Gets or sets visual data for the others slice.
        /// </summary>
        /// <value>The others slice.</value>
        public PieSliceVisualData OthersSlice { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the viewport.
        /// </summary>
        /// <value>The viewport.</value>
        public Rect Viewport { get; set; }
        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public double Width { get; set; }
        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public double Height { get; set; }
        /// <summary>
        /// The value is not currently used.
        /// </summary>
        /// <value>The others.</value>
        public List<object> Others { get; set; }
        /// <summary>
        /// The value is a relationship between the radius and <see cref="PieChartVisualData.Width"/>.
        /// </summary>
        /// <value>The radius factor.</value>
        public double RadiusFactor { get; set; }
        /// <summary>
        /// Is the distance between the pie center and the outside coordinates of the leader line.
        /// </summary>
        /// <value>The leader line margin.</value>
        public double LeaderLineMargin { get; set; }

        public bool IsViewportScaled { get; set; }

        public double DipScalingRatio { get; set; }

        /// <summary>
        /// Sets <see cref="IsViewportScaled"/> flag to true and updates all the positions inside the visual data structure by the viewport.
        /// </summary>
        public void ScaleByViewport()
        {
            if (this.IsViewportScaled)
            {
                return;
            }

            this.IsViewportScaled = true;
            for (int i = 0; i < this.Slices.Count; i++)
            {
                this.Slices[i].ScaleByViewport(this.Viewport);
            }

            if (this.OthersSlice != null)
            {
                this.OthersSlice.ScaleByViewport(this.Viewport);
            }
        }

        /// <summary>
        /// Serializes the class to a javascript presentation.
        /// </summary>
        /// <returns>Returns a string representation in javascript.</returns>
        public string Serialize()
        {
            StringBuilder strData = new StringBuilder();
            strData.AppendLine("{");
            strData.AppendLine("name: " + VisualDataSerializer.Serialize(this.Name) + ",");
            strData.AppendLine("leaderLineMargin: " + VisualDataSerializer.Serialize(this.LeaderLineMargin) + ",");
            strData.AppendLine("radiusFactor: " + VisualDataSerializer.Serialize(this.RadiusFactor) + ",");
            strData.AppendLine("width: " + VisualDataSerializer.Serialize(this.Width) + ",");
            strData.AppendLine("height: " + VisualDataSerializer.Serialize(this.Height) + ",");
            strData.AppendLine("isViewportScaled: " + (this.IsViewportScaled ? "true" : "false") + ", ");
            strData.AppendLine("slices: [");
            for (int i = 0; i < this.Slices.Count; i++)
            {
                if (i != 0)
                {
                    strData.Append(", ");
                }

                strData.Append(this.Slices[i].Serialize());
            }
            strData.AppendLine("],");
            strData.AppendLine("viewport: " + VisualDataSerializer.Serialize(this.Viewport));
            strData.Append(", dipScalingRatio: " + VisualDataSerializer.Serialize(this.DipScalingRatio));
            strData.AppendLine("}");

            return strData.ToString();
        }
    }
}

using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Runtime;
using System.Text;

namespace Infragistics.Portable.Charts.VisualData
{
    /// <summary>
    /// Contains all the visual information needed to draw a funnel control.
    /// </summary>
    [DontObfuscate]
    public class FunnelChartVisualData
    {
        /// <summary>
        /// Initializes a new instance of the FunnelChartVisualData class.
        /// </summary>
        public FunnelChartVisualData()
        {
            this.Slices = new FunnelSliceVisualDataList();
        }

        /// <summary>
        /// Gets or sets collection of <see cref="FunnelSliceVisualData"/>.
        /// </summary>
        /// <value>The slices.</value>
        public FunnelSliceVisualDataList Slices { get; set; }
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

        public bool IsInverted { get; set; }

        public Color BackgroundColor { get; set; }

        public Color ForegroundColor { get; set; }

        public double Opacity { get; set; }

        public Color BorderBrush { get; set; }

        /// <summary>
        /// Updates all the positions below the payload structure by the viewport.
        /// </summary>
        public void ScaleByViewport()
        {
            foreach (FunnelSliceVisualData slice in this.Slices)
            {
                slice.ScaleByViewport(this.Viewport);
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
            if (this.Name != null)
            {
                strData.AppendLine("name: \"" + this.Name + "\", ");
            }
            else
            {
                strData.AppendLine("name: \"\", ");
            }

            if (this.Slices != null)
            {
                strData.AppendLine("slices: [");
                for (int i = 0; i < this.Slices.Count; i++)
                {
                    strData.Append(this.Slices[i].Serialize());

                    if (i < this.Slices.Count - 1)
                    {
                        strData.AppendLine(", ");
                    }
                }
                strData.AppendLine("]");
            }

            strData.AppendLine("}");
            return strData.ToString();
        }
    }
}

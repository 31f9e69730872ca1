/*
 * Holds one arc's slices and an optional leader line, rescales the slices into viewport-relative
 * units, and writes the arc as object-literal text with unquoted keys. Serialize asks each part
 * for its own text, so each slice's output is nested inside the arc's braces, and ring
 * serialization nests arcs in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using Infragistics.Portable;
using Infragistics.Portable.VisualData;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Charts.VisualData
{
    public class ArcVisualData
    {
        public SliceVisualDataList Slices { get; set; }
        public PrimitiveVisualData LeaderLine { get; set; }

        /// <summary>
        /// Only the slices are rescaled; the leader line keeps its coordinates. Each slice changes
        /// its points in place, so calling this twice scales twice.
        /// </summary>
        public void ScaleByViewport(Rect viewport)
        {
            foreach (SliceVisualData slice in this.Slices)
            {
                slice.ScaleByViewport(viewport);
            }
        }

        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            // first records whether a field has been written yet, so a separator is placed only
            // between fields and never before the first.
            Boolean first = true;

            sb.AppendLine("{");

            if (this.LeaderLine != null)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.Append("leaderLine: ");
                sb.AppendLine(this.LeaderLine.Serialize());
            }

            if (this.Slices != null)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.AppendLine("slices: [");
                for (int sliceIndex = 0; sliceIndex < this.Slices.Count; sliceIndex++)
                {
                    if (sliceIndex != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(this.Slices[sliceIndex].Serialize());
                }

                sb.Append("]");
            }
            sb.AppendLine("}");

            return sb.ToString();
        }
    }

    [DontObfuscate]
    public class ArcVisualDataList : List<ArcVisualData>
    {
    }
}

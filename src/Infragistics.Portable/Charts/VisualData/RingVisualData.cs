/*
 * Groups the arcs of one doughnut ring and writes them as an object literal with an arcs array.
 * Each element's text comes from ArcVisualData.Serialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Portable;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Charts.VisualData
{
    [DontObfuscate]
    public class RingVisualData
    {
        public ArcVisualDataList Arcs { get; set; }

        public string Serialize()
        {
            StringBuilder sb = new StringBuilder();
            // Arcs is the only optional field, so first is still true when it is checked, and the
            // separator branch is not reached here.
            Boolean first = true;

            sb.AppendLine("{");

            // A null Arcs list leaves the braces empty, while an empty list writes an empty arcs
            // array.
            if (this.Arcs != null)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    sb.Append(", ");
                }

                sb.AppendLine("arcs: [");
                for (int arcIndex = 0; arcIndex < this.Arcs.Count; arcIndex ++)
                {
                    if (arcIndex != 0)
                    {
                        sb.Append(", ");
                    }

                    sb.Append(this.Arcs[arcIndex].Serialize());
                }

                sb.AppendLine("]");
            }

            sb.AppendLine("}");

            return sb.ToString();
        }
    }

    [DontObfuscate]
    public class RingVisualDataList : List<RingVisualData>
    {
    }
}

using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A list of drawn shapes.
    /// </summary>
    public class PrimitiveVisualDataList : List<PrimitiveVisualData>
    {
        /// <summary>
        /// Returns the shapes that carry the tag.
        /// </summary>
        public PrimitiveVisualDataList ContainingTag(string tag)
        {
            PrimitiveVisualDataList result = new PrimitiveVisualDataList();
            foreach (PrimitiveVisualData item in this)
            {
                if (item.Tags.Contains(tag))
                {
                    result.Add(item);
                }
            }

            return result;
        }
    }
}

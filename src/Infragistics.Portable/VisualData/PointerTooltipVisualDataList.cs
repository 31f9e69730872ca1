using System.Collections.Generic;

namespace Infragistics.Portable.VisualData
{
    /// <summary>
    /// A list of tooltips.
    /// </summary>
    public class PointerTooltipVisualDataList : List<PointerTooltipVisualData>
    {
    }
}

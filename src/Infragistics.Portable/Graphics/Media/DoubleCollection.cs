using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A list of numbers, such as a dash pattern.
    /// </summary>
    public class DoubleCollection : List<double>
    {
    }
}

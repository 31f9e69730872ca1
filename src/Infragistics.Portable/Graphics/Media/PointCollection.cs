using System.Collections.Generic;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// A list of points.
    /// </summary>
    public class PointCollection : List<Point>
    {
    }
}

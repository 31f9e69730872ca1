using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The rings of a doughnut, from the inside out.
    /// </summary>
    internal class RingCollection : List<Ring>
    {
    }
}

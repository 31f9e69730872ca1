namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A fragment series of straight lines from one value to the next.
    /// </summary>
    internal class LineFragment : FragmentBase
    {
    }
}

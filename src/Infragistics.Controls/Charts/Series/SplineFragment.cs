namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A fragment series drawn as a spline through its values.
    /// </summary>
    internal class SplineFragment : SplineFragmentBase
    {
    }
}

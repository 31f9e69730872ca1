namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Base of the fragment series, such as <see cref="LineFragment"/>.
    /// </summary>
    public class FragmentBase : HorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Initializes a new instance of the FragmentBase class on its implementation.
        /// </summary>
        internal FragmentBase(Infragistics.Controls.Charts.FragmentBase implementation)
            : base(implementation)
        {
        }
    }
}

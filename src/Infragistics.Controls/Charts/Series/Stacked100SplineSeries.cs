namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A StackedSplineSeries whose values are shown as percentages of each item's total of absolute values.
    /// </summary>
    internal class Stacked100SplineSeries : StackedSplineSeries
    {
        /// <inheritdoc />
        internal override bool IsStacked100
        {
            get { return true; }
        }
    }
}

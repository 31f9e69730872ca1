namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A StackedBarSeries whose values are shown as percentages of each item's total of absolute values.
    /// </summary>
    internal class Stacked100BarSeries : StackedBarSeries
    {
        /// <inheritdoc />
        internal override bool IsStacked100
        {
            get { return true; }
        }
    }
}

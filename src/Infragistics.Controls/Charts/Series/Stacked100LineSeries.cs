namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A StackedLineSeries whose values are shown as percentages of each item's total of absolute values.
    /// </summary>
    internal class Stacked100LineSeries : StackedLineSeries
    {
        /// <inheritdoc />
        internal override bool IsStacked100
        {
            get { return true; }
        }
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A horizontal numeric axis.
    /// </summary>
    internal class NumericXAxis : StraightNumericAxisBase
    {
    }
}

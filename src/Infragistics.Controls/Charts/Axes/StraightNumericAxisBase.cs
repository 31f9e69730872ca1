namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Base of the numeric axes that run along a side of the plot area.
    /// </summary>
    internal abstract class StraightNumericAxisBase : NumericAxisBase
    {
    }
}

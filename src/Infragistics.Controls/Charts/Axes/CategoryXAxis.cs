namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A horizontal category axis.
    /// </summary>
    internal class CategoryXAxis : CategoryAxisBase
    {
    }
}

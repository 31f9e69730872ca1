namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A vertical category axis: the first item stands at the bottom.
    /// </summary>
    internal class CategoryYAxis : CategoryAxisBase
    {
        /// <inheritdoc />
        public override bool IsVertical
        {
            get { return true; }
        }
    }
}

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A vertical numeric axis.
    /// </summary>
    internal class NumericYAxis : StraightNumericAxisBase
    {
        /// <inheritdoc />
        public override bool IsVertical
        {
            get { return true; }
        }
    }
}

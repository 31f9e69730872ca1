namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// The view of a <see cref="XamPieChart"/>.
    /// </summary>
    internal class XamPieChartView : PieChartBaseView
    {
        /// <summary>
        /// Creates the view of a pie chart.
        /// </summary>
        public XamPieChartView(XamPieChart model)
            : base(model)
        {
        }
    }
}

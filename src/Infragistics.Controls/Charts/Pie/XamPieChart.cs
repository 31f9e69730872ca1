/*
 * Specializes the pie chart base so it builds its own view type and keeps a typed reference to
 * that view once it is created.
 */
namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a simple Pie Chart
	/// </summary>
	[Infragistics.Portable.Runtime.WidgetModule("PieChart")]
	[Infragistics.Portable.Runtime.MainWidget("PieChart")]
	internal class XamPieChart : PieChartBase
	{
		#region Constructor

		/// <summary>
		/// Creates a simple pie chart.
		/// </summary>
		public XamPieChart()
		{
			// Keys the default style lookup to this exact type.
			DefaultStyleKey = typeof(XamPieChart);
		}

		#endregion Constructor

		#region Overrides

		internal override PieChartBaseView CreateView()
		{
			return new XamPieChartView(this);
		}

		internal override void OnViewCreated(PieChartBaseView view)
		{
			base.OnViewCreated(view);

			// The cast assumes the view came from CreateView above, and any other view type would
			// throw here.
			PieChartView = (XamPieChartView)view;
		}

		#endregion Overrides

		#region Properties

		internal XamPieChartView PieChartView
		{
			get;
			set;
		} 
		#endregion Properties
	}
}

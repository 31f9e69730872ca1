using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A series that displays area fragments that have been stacked vertically and normalized to a total value of 100.
	/// </summary>
	public class Stacked100AreaSeries : StackedAreaSeries
	{
		#region Private Members

		/// <summary>
		/// Typed reference to the implementation that is also passed to StackedAreaSeries. This
		/// wrapper adds no members, so all behaviour comes from that object.
		/// </summary>
		private Infragistics.Controls.Charts.Stacked100AreaSeries _Stacked100AreaSeriesImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.Stacked100AreaSeries Implementation
		{
			get
			{
				return _Stacked100AreaSeriesImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the Stacked100AreaSeries class.
		/// </summary>
		public Stacked100AreaSeries()
			: this(new Infragistics.Controls.Charts.Stacked100AreaSeries())
		{
		}

		#endregion // Constructor 

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the Stacked100AreaSeries class.
		/// </summary>
		/// <param name="Stacked100AreaSeriesImpl">The Stacked100AreaSeries implementation.</param>
		internal Stacked100AreaSeries(Infragistics.Controls.Charts.Stacked100AreaSeries Stacked100AreaSeriesImpl)
			: base(Stacked100AreaSeriesImpl)
		{
			// The same instance is stored at every level of the constructor chain.
			this._Stacked100AreaSeriesImplementation = Stacked100AreaSeriesImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the Stacked100AreaSeriesimmediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
		}
		#endregion // Public Methods
        #endregion // Methods
    }
}

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a line series which stacks vertically stretching all lines to a total height of 100.
	/// </summary>
	public class Stacked100LineSeries : StackedLineSeries
	{
		/// <summary>
		/// The same implementation object the base constructor gets, stored again with this class's
		/// exact type so its members need no cast.
		/// </summary>
		private Infragistics.Controls.Charts.Stacked100LineSeries _Stacked100LineSeriesImplementation;
		internal new Infragistics.Controls.Charts.Stacked100LineSeries Implementation
		{
			get
			{
				return this._Stacked100LineSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100LineSeries"/> class.
		/// </summary>
		public Stacked100LineSeries()
			: this(new Infragistics.Controls.Charts.Stacked100LineSeries())
		{
		}

		/// <summary>
		/// Hands the implementation up the chain, then records that one instance here. The public
		/// constructor always creates a fresh implementation for it.
		/// </summary>
		internal Stacked100LineSeries(Infragistics.Controls.Charts.Stacked100LineSeries Stacked100LineSeriesImpl)
			: base(Stacked100LineSeriesImpl)
		{
			this._Stacked100LineSeriesImplementation = Stacked100LineSeriesImpl;
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Resets all public properties on the current instance.
		/// </summary>
		public
		 new void Reset()
		{
		}

		#endregion

		#endregion
		#region Properties
		#region Public Properties

		#endregion
		#region Base class overrides

		#endregion
		#endregion
		#region Events
		#endregion
		#region Operators

		#endregion
	}
}

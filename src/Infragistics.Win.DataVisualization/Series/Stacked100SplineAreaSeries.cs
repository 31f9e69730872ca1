namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a Spline Area series which stacks vertically stretching all spline areas to a total height of 100.
	/// </summary>
	public class Stacked100SplineAreaSeries : StackedSplineAreaSeries
	{
		/// <summary>
		/// Points to the same object that is handed to the base constructor. It is stored with the
		/// most derived type so members of this class can use it without a cast.
		/// </summary>
		private Infragistics.Controls.Charts.Stacked100SplineAreaSeries _Stacked100SplineAreaSeriesImplementation;
		internal new Infragistics.Controls.Charts.Stacked100SplineAreaSeries Implementation
		{
			get
			{
				return this._Stacked100SplineAreaSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100SplineAreaSeries"/> class.
		/// </summary>
		public Stacked100SplineAreaSeries()
			: this(new Infragistics.Controls.Charts.Stacked100SplineAreaSeries())
		{
		}

		/// <summary>
		/// Passes the implementation to the base first. This level then keeps a typed reference to
		/// the same instance rather than creating another.
		/// </summary>
		internal Stacked100SplineAreaSeries(Infragistics.Controls.Charts.Stacked100SplineAreaSeries Stacked100SplineAreaSeriesImpl)
			: base(Stacked100SplineAreaSeriesImpl)
		{
			this._Stacked100SplineAreaSeriesImplementation = Stacked100SplineAreaSeriesImpl;
		}

		#endregion
		#region Public Methods

		/// <summary>
		/// Resets all public properties on the current instance.
		/// </summary>
		public	 new void Reset()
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

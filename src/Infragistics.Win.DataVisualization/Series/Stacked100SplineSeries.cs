namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a Spline series which stacks vertically stretching all splines to a total height of 100.
	/// </summary>
	public class Stacked100SplineSeries : StackedSplineSeries
	{
		/// <summary>
		/// The same implementation instance the base constructor receives, held with its exact type
		/// so this class's members need no cast to reach it.
		/// </summary>
		private Infragistics.Controls.Charts.Stacked100SplineSeries _Stacked100SplineSeriesImplementation;
		internal new Infragistics.Controls.Charts.Stacked100SplineSeries Implementation
		{
			get
			{
				return this._Stacked100SplineSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100SplineSeries"/> class.
		/// </summary>
		public Stacked100SplineSeries()
			: this(new Infragistics.Controls.Charts.Stacked100SplineSeries())
		{
		}

		/// <summary>
		/// Every level of the chain is handed this one implementation, and this field stores the
		/// same object once the base constructors have run.
		/// </summary>
		internal Stacked100SplineSeries(Infragistics.Controls.Charts.Stacked100SplineSeries Stacked100SplineSeriesImpl)
			: base(Stacked100SplineSeriesImpl)
		{
			this._Stacked100SplineSeriesImplementation = Stacked100SplineSeriesImpl;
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

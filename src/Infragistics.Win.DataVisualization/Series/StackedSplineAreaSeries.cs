namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a SplineArea series which stacks vertically.
	/// </summary>
	public class StackedSplineAreaSeries : HorizontalStackedSeriesBase
	{
		/// <summary>
		/// Refers to the instance the base constructor is also given, typed as the most derived
		/// implementation so it can be used without a cast.
		/// </summary>
		private Infragistics.Controls.Charts.StackedSplineAreaSeries _StackedSplineAreaSeriesImplementation;
		internal new Infragistics.Controls.Charts.StackedSplineAreaSeries Implementation
		{
			get
			{
				return this._StackedSplineAreaSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedSplineAreaSeries"/> class.
		/// </summary>
		public StackedSplineAreaSeries()
			: this(new Infragistics.Controls.Charts.StackedSplineAreaSeries())
		{
		}

		/// <summary>
		/// The base receives the implementation first. This field then keeps the same object, not a
		/// new one.
		/// </summary>
		internal StackedSplineAreaSeries(Infragistics.Controls.Charts.StackedSplineAreaSeries StackedSplineAreaSeriesImpl)
			: base(StackedSplineAreaSeriesImpl)
		{
			this._StackedSplineAreaSeriesImplementation = StackedSplineAreaSeriesImpl;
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

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a Spline series which stacks vertically.
	/// </summary>
	public class StackedSplineSeries : HorizontalStackedSeriesBase
	{
		/// <summary>
		/// Holds the same implementation instance the base constructor receives, with its exact
		/// type so this class needs no cast.
		/// </summary>
		private Infragistics.Controls.Charts.StackedSplineSeries _StackedSplineSeriesImplementation;
		internal new Infragistics.Controls.Charts.StackedSplineSeries Implementation
		{
			get
			{
				return this._StackedSplineSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedSplineSeries"/> class.
		/// </summary>
		public StackedSplineSeries()
			: this(new Infragistics.Controls.Charts.StackedSplineSeries())
		{
		}

		/// <summary>
		/// Hands the implementation up the chain first, then records that same instance at this
		/// level.
		/// </summary>
		internal StackedSplineSeries(Infragistics.Controls.Charts.StackedSplineSeries StackedSplineSeriesImpl)
			: base(StackedSplineSeriesImpl)
		{
			this._StackedSplineSeriesImplementation = StackedSplineSeriesImpl;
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

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a bar series which stacks horizontally stretching all bars to a total length of 100.
	/// </summary>
	public class Stacked100BarSeries : StackedBarSeries
	{
		/// <summary>
		/// Holds the same object that is passed to the base constructor, typed as the most derived
		/// implementation so members here can reach it without a cast.
		/// </summary>
		private Infragistics.Controls.Charts.Stacked100BarSeries _Stacked100BarSeriesImplementation;
		internal new Infragistics.Controls.Charts.Stacked100BarSeries Implementation
		{
			get
			{
				return this._Stacked100BarSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100BarSeries"/> class.
		/// </summary>
		public Stacked100BarSeries()
			: this(new Infragistics.Controls.Charts.Stacked100BarSeries())
		{
		}

		/// <summary>
		/// The implementation goes up the constructor chain first, and then this level keeps its
		/// own typed reference to that same instance.
		/// </summary>
		internal Stacked100BarSeries(Infragistics.Controls.Charts.Stacked100BarSeries Stacked100BarSeriesImpl)
			: base(Stacked100BarSeriesImpl)
		{
			this._Stacked100BarSeriesImplementation = Stacked100BarSeriesImpl;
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

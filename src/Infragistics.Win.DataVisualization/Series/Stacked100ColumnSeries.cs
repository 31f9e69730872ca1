namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a column series which stacks vertically stretching all columns to a total height of 100.
	/// </summary>
	public class Stacked100ColumnSeries : StackedColumnSeries
	{
		/// <summary>
		/// Refers to the same instance the base constructor receives, kept with its most derived
		/// type so this class needs no casts to use it.
		/// </summary>
		private Infragistics.Controls.Charts.Stacked100ColumnSeries _Stacked100ColumnSeriesImplementation;
		internal new Infragistics.Controls.Charts.Stacked100ColumnSeries Implementation
		{
			get
			{
				return this._Stacked100ColumnSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="Stacked100ColumnSeries"/> class.
		/// </summary>
		public Stacked100ColumnSeries()
			: this(new Infragistics.Controls.Charts.Stacked100ColumnSeries())
		{
		}

		/// <summary>
		/// Runs after every base constructor has been given this implementation. The field is then
		/// set to the very same object, not to a new one.
		/// </summary>
		internal Stacked100ColumnSeries(Infragistics.Controls.Charts.Stacked100ColumnSeries Stacked100ColumnSeriesImpl)
			: base(Stacked100ColumnSeriesImpl)
		{
			this._Stacked100ColumnSeriesImplementation = Stacked100ColumnSeriesImpl;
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

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Represents a line series which stacks vertically.
	/// </summary>
	public class StackedLineSeries : HorizontalStackedSeriesBase
	{
		/// <summary>
		/// The same implementation object that goes to the base constructor, kept with this class's
		/// exact type so no cast is needed.
		/// </summary>
		private Infragistics.Controls.Charts.StackedLineSeries _StackedLineSeriesImplementation;
		internal new Infragistics.Controls.Charts.StackedLineSeries Implementation
		{
			get
			{
				return this._StackedLineSeriesImplementation;
			}
		}


		#region Methods
		#region Internal Methods
		/// <summary>
		/// Initializes a new instance of the <see cref="StackedLineSeries"/> class.
		/// </summary>
		public StackedLineSeries()
			: this(new Infragistics.Controls.Charts.StackedLineSeries())
		{
		}

		/// <summary>
		/// Passes the implementation up the chain, then stores that one instance here as well.
		/// </summary>
		internal StackedLineSeries(Infragistics.Controls.Charts.StackedLineSeries StackedLineSeriesImpl)
			: base(StackedLineSeriesImpl)
		{
			this._StackedLineSeriesImplementation = StackedLineSeriesImpl;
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

using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A series that displays area fragments that have been stacked vertically.
	/// </summary>
	public class StackedAreaSeries : HorizontalStackedSeriesBase
	{
		#region Private Members

		/// <summary>
		/// Typed reference to the object passed to HorizontalStackedSeriesBase, which also holds it
		/// under its own type.
		/// </summary>
		private Infragistics.Controls.Charts.StackedAreaSeries _StackedAreaSeriesImplementation;

		#endregion // Private Members

		#region Internal Properties

		/// <summary>
		/// Gets the implementation.
		/// </summary>
		/// <value>The implementation.</value>
		internal Infragistics.Controls.Charts.StackedAreaSeries Implementation
		{
			get
			{
				return _StackedAreaSeriesImplementation;
			}
		}

		#endregion // Internal Properties

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the StackedAreaSeries class.
		/// </summary>
		public StackedAreaSeries()
			: this(new Infragistics.Controls.Charts.StackedAreaSeries())
		{
		}

		#endregion // Constructor 

		#region Internal Constructor

		/// <summary>
		/// Initializes a new instance of the StackedAreaSeries class.
		/// </summary>
		/// <param name="StackedAreaSeriesImpl">The StackedAreaSeries implementation.</param>
		internal StackedAreaSeries(Infragistics.Controls.Charts.StackedAreaSeries StackedAreaSeriesImpl)
			: base(StackedAreaSeriesImpl)
		{
			// Assigned after the base constructors, including StackedSeriesBase, which has already
			// built Series over this object.
			this._StackedAreaSeriesImplementation = StackedAreaSeriesImpl;
		}

		#endregion // Internal Constructor 

		#region Methods

		#region Public Methods

		/// <summary>
		/// Resets all of the StackedAreaSeriesimmediate properties to their factory defaults.
		/// </summary>
		public void Reset()
		{
		}
		#endregion // Public Methods
        #endregion Methods
    }
}

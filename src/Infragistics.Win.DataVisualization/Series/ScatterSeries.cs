namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a discrete set of data points of a chart. A binding to grid value(s) is required in order for this series to display series of the specific chart type.
    /// </summary>
    public class ScatterSeries : ScatterBase
    {

        #region Members

        /// <summary>
        /// The chart object behind this series. It is the same instance ScatterBase was given, so
        /// the typed field and the base class see the same state.
        /// </summary>
        internal Controls.Charts.ScatterSeries _ScatterSeriesImplementation;
        internal Controls.Charts.ScatterSeries Implementation
        {
            get
            {

                return this._ScatterSeriesImplementation;
            }
        }

        #endregion //Members
        

        #region Constructor
        /// <summary>
        /// Creates a new instance of the ScatterSeries class.
        /// </summary>
        public ScatterSeries()
            : this(new Controls.Charts.ScatterSeries())
		{
		}
		
        /// <summary>
        /// The public constructor passes in a newly created implementation. It reaches the base
        /// before it is stored here, so both refer to one object.
        /// </summary>
        internal ScatterSeries(Controls.Charts.ScatterSeries ScatterSeriesImpl) : base(ScatterSeriesImpl)
        {
            this._ScatterSeriesImplementation = ScatterSeriesImpl;
        }

        #endregion //Constructor
		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the ScatterSeries class to their default values.
        /// </summary>
        public void Reset()
        {
            
        }

        #endregion //Reset

        #endregion // Public Methods

        #endregion // Methods
    }
}

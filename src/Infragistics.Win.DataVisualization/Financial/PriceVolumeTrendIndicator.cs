namespace Infragistics.Win.DataVisualization
{
	/// <summary>
    /// Represents an indicator that computes Price Volume Trend.
    /// </summary>
	public class PriceVolumeTrendIndicator : StrategyBasedIndicator
	{
		#region Members

		/// <summary>
		/// The chart object this wrapper drives. It is the same instance the base class was given,
		/// so this typed field and the base class always see the same state.
		/// </summary>
		internal Controls.Charts.PriceVolumeTrendIndicator _PriceVolumeTrendIndicatorImplementation;
		internal Controls.Charts.PriceVolumeTrendIndicator Implementation
		{
			get
			{

				return this._PriceVolumeTrendIndicatorImplementation;
			}
		}

		#endregion //Members
		

		#region Constructor
		/// <summary>
        /// Creates a new instance of the PriceVolumeTrendIndicator class.
        /// </summary>
        public PriceVolumeTrendIndicator()
            : this(new Controls.Charts.PriceVolumeTrendIndicator())
		{
		}

		/// <summary>
		/// The public constructor passes in a newly created implementation. The instance goes to
		/// the base constructor first and is then stored here, so both refer to one object.
		/// </summary>
		internal PriceVolumeTrendIndicator(Controls.Charts.PriceVolumeTrendIndicator PriceVolumeTrendIndicatorImpl) : base(PriceVolumeTrendIndicatorImpl)
		{
			this._PriceVolumeTrendIndicatorImplementation = PriceVolumeTrendIndicatorImpl;
		}


		#endregion //Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the PriceVolumeTrendIndicator class to their default values.
        /// </summary>
        public void Reset()
        {
        }
		#endregion //Reset
		#endregion // Public Methods


		#endregion // Methods
	}
}

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents an indicator that computes positive volume index.
    /// </summary>
	public class PositiveVolumeIndexIndicator : StrategyBasedIndicator
	{
		#region Members

		/// <summary>
		/// The chart object this wrapper drives. It is the same instance the base class was given,
		/// so this typed field and the base class always see the same state.
		/// </summary>
		internal Controls.Charts.PositiveVolumeIndexIndicator _PositiveVolumeIndexIndicatorImplementation;
		internal Controls.Charts.PositiveVolumeIndexIndicator Implementation
		{
			get
			{

				return this._PositiveVolumeIndexIndicatorImplementation;
			}
		}

		#endregion //Members
		

		#region Constructor
		/// <summary>
        /// Creates a new instance of the PositiveVolumeIndexIndicator class.
        /// </summary>
        public PositiveVolumeIndexIndicator()
            : this(new Controls.Charts.PositiveVolumeIndexIndicator())
		{
		}

		/// <summary>
		/// The public constructor passes in a newly created implementation. The instance goes to
		/// the base constructor first and is then stored here, so both refer to one object.
		/// </summary>
		internal PositiveVolumeIndexIndicator(Controls.Charts.PositiveVolumeIndexIndicator PositiveVolumeIndexIndicatorImpl) : base(PositiveVolumeIndexIndicatorImpl)
		{
			this._PositiveVolumeIndexIndicatorImplementation = PositiveVolumeIndexIndicatorImpl;
		}


		#endregion //Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the PositiveVolumeIndexIndicator class to their default values.
        /// </summary>
        public void Reset()
        {
        }
		#endregion //Reset
		#endregion // Public Methods


		#endregion // Methods
	}
}

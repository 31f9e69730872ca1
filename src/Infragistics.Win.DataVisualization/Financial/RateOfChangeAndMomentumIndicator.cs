using System.Linq;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents an indicator that computes rate of change and momentum over a period of time.
    /// </summary>
	public class RateOfChangeAndMomentumIndicator : StrategyBasedIndicator
	{
		#region Members

		/// <summary>
		/// The indicator keeps no Period value of its own. Every read and write goes to this
		/// object, which is the same instance the base class holds.
		/// </summary>
		internal Controls.Charts.RateOfChangeAndMomentumIndicator _RateOfChangeAndMomentumIndicatorImplementation;
		internal Controls.Charts.RateOfChangeAndMomentumIndicator Implementation
		{
			get
			{

				return this._RateOfChangeAndMomentumIndicatorImplementation;
			}
		}

		#endregion //Members
		

		#region Constructor
		/// <summary>
        /// Creates a new instance of the RateOfChangeAndMomentumIndicator class.
        /// </summary>
        public RateOfChangeAndMomentumIndicator()
            : this(new Controls.Charts.RateOfChangeAndMomentumIndicator())
		{
		}

		/// <summary>
		/// Both constructors end here. The base receives the instance before this field is set, so
		/// inherited members and Period act on the same implementation.
		/// </summary>
		internal RateOfChangeAndMomentumIndicator(Controls.Charts.RateOfChangeAndMomentumIndicator RateOfChangeAndMomentumIndicatorImpl) : base(RateOfChangeAndMomentumIndicatorImpl)
		{
			this._RateOfChangeAndMomentumIndicatorImplementation = RateOfChangeAndMomentumIndicatorImpl;
		}


		#endregion //Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the RateOfChangeAndMomentumIndicator class to their default values.
        /// </summary>
        public void Reset()
        {
            // Only Period is declared here, so Reset restores only Period. Members inherited from
            // StrategyBasedIndicator keep their values.
            this.ResetPeriod();
        }
		#endregion //Reset
		#endregion // Public Methods
		#endregion // Methods

		#region Properties

		#region Public Properties

		#region Period

		/// <summary>
        /// Gets or sets the number of items to process as part of the analysis operation.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// This property indicates how many items from the data source are going to be used when performing an analysis operation. This property is common across all types of indicators.
        /// </para>
        /// </remarks>
		[LocalizedDescription("RateOfChangeAndMomentumIndicator_Period_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int Period
		{
			get
			{
				return this._RateOfChangeAndMomentumIndicatorImplementation.Period;
			}
			set
			{
				// The value is forwarded without a range check. A zero or negative period reaches
				// the implementation as given.
				this._RateOfChangeAndMomentumIndicatorImplementation.Period = value;
			}
		}

		/// <summary>
		/// Returns a boolean that indicates if the Period State has been modified.
		/// </summary>
		protected bool ShouldSerializePeriod()
		{
			// The designer pairs this method with ResetPeriod by name. The 14 here must stay equal
			// to the value ResetPeriod writes, or a freshly reset indicator would still be
			// persisted as modified.
			return Period != 14;
		}

		/// <summary>
		/// Resets the Period property to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			// The value goes through the Period setter, so the implementation is updated exactly
			// as if a caller had assigned 14.
			Period = 14;
		}
        #endregion //Period
        #endregion //Public Properties
        #endregion // Properties
	}
}

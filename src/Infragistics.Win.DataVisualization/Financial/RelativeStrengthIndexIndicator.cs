using System.Linq;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
    /// Represents an indicator that computes the relative strength of price.
    /// </summary>
	public class RelativeStrengthIndexIndicator : StrategyBasedIndicator
	{
		#region Members

		/// <summary>
		/// The indicator keeps no Period value of its own. Every read and write goes to this
		/// object, which is the same instance the base class holds.
		/// </summary>
		internal Controls.Charts.RelativeStrengthIndexIndicator _RelativeStrengthIndexIndicatorImplementation;
		internal Controls.Charts.RelativeStrengthIndexIndicator Implementation
		{
			get
			{

				return this._RelativeStrengthIndexIndicatorImplementation;
			}
		}

		#endregion //Members
		

		#region Constructor
		/// <summary>
        /// Creates a new instance of the RelativeStrengthIndexIndicator class.
        /// </summary>
        public RelativeStrengthIndexIndicator()
            : this(new Controls.Charts.RelativeStrengthIndexIndicator())
		{
		}

		/// <summary>
		/// Both constructors end here. The base receives the instance before this field is set, so
		/// inherited members and Period act on the same implementation.
		/// </summary>
		internal RelativeStrengthIndexIndicator(Controls.Charts.RelativeStrengthIndexIndicator RelativeStrengthIndexIndicatorImpl) : base(RelativeStrengthIndexIndicatorImpl)
		{
			this._RelativeStrengthIndexIndicatorImplementation = RelativeStrengthIndexIndicatorImpl;
		}


		#endregion //Constructor

		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the RelativeStrengthIndexIndicator class to their default values.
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
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("RelativeStrengthIndexIndicator_Period_Property")]
		public int Period
		{
			get
			{
				return this._RelativeStrengthIndexIndicatorImplementation.Period;
			}
			set
			{
				// The value is forwarded without a range check. A zero or negative period reaches
				// the implementation as given.
				this._RelativeStrengthIndexIndicatorImplementation.Period = value;
			}
		}

		/// <summary>
		/// Returns a boolean that indicates if the Period State has been modified.
		/// </summary>
		protected bool ShouldSerializePeriod()
		{
			// The designer pairs this method with ResetPeriod by name. The 14 here must stay equal
			// to the value ResetPeriod writes, or a reset indicator would still be persisted as
			// modified.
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

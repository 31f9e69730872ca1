using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
    #region StochRSIIndicator Doc Comment
    /// <summary>
    /// Represents an indicator that uses RSI data in conjunction with a Stochastic oscillator.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> In order to use the StochRSI indicator, your data must be financial.</para>
    /// </remarks>
    #endregion // StochRSIIndicator Doc Comment

#pragma warning restore 1587
    [Browsable(true)]
    public class StochRSIIndicator : StrategyBasedIndicator
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the StochRSIIndicator class.
        /// </summary>
        public StochRSIIndicator() : this(new Infragistics.Controls.Charts.StochRSIIndicator())
        {
        }
        /// <summary>
        /// Initializes a new instance of the StochRSIIndicator class.
        /// </summary>
		/// <param name="StochRSIIndicatorImpl"></param>
        internal StochRSIIndicator(Infragistics.Controls.Charts.StochRSIIndicator StochRSIIndicatorImpl) : base(StochRSIIndicatorImpl)
        {
            // The same object goes to the base and into this typed field, so Implementation can
            // expose the specific StochRSI type without casting.
            _StochRSIIndicatorImplementation = StochRSIIndicatorImpl;
        }
        #endregion Constructor
        #region Implementation
        private Infragistics.Controls.Charts.StochRSIIndicator _StochRSIIndicatorImplementation;
        /// <summary>
        /// This hides the base member with the specific type. Callers that see this class get the
        /// typed object, while callers that see the base get the same instance.
        /// </summary>
        internal new Infragistics.Controls.Charts.StochRSIIndicator Implementation {
			get {
				return _StochRSIIndicatorImplementation;
			}
		}
        #endregion Implementation

        #region Public Methods
        /// <summary>
        /// Resets the property settings of the StochRSIIndicator object.
        /// </summary>
        public void Reset()
        {
            // Period is the only property declared here, so Reset only restores it to 14.
            ResetPeriod();
        }
        #endregion //Public Methods

        #region Public Properties

        #region Period

        #region Period Doc Comment
        /// <summary>
        /// Returns or sets the value of the lagging period to use when calculating the indicator.
        /// </summary>
        /// <returns>The value of the lagging period to use when calculating the indicator.</returns>
        /// <remarks>
        /// <p class="body">The <b>Period</b> property allows you to set the the value of the lagging period to use when calculating the indicator.</p>
        /// <p class="body">The default Period value is 14.</p>
        /// </remarks>
        /// <seealso cref="Period"/>
        /// <seealso cref="StochRSIIndicator"/>
        #endregion // Period Doc Comment
        [LocalizedDescription("StochRSIIndicator_Period_Property")]
        [LocalizedCategory("LC_Behavior")]
        public int Period
        {
            get
            {
                // Period is not stored in this wrapper. Every read goes to the implementation.
                return _StochRSIIndicatorImplementation.Period; 
            }
            set
            {
                // The value is passed through without validation. Any limits on the period are
                // enforced, if at all, by the implementation.
                _StochRSIIndicatorImplementation.Period = value;
            }
        }
        /// <summary>
        /// Indicates whether the <b>Period</b> property should be persisted.
        /// </summary>
        /// <remarks>
        /// <para class="body">
        /// The <b>ShouldSerializePeriod</b> method returns a Boolean that determines whether the
        /// <b>Period</b> property should be persisted.  If it returns true, the property will
        /// be persisted; if this property returns false, the property will not be persisted.
        /// </para>
        /// </remarks>
        /// <seealso cref="Period"/>
        protected bool ShouldSerializePeriod()
        {

				// The default 14 here must equal the value in ResetPeriod. Otherwise the designer
				// would persist the default or omit a changed period.
				return (this.Period != 14);
        }

        /// <summary>
        /// Resets the <b>Period</b> property to its default value.
        /// </summary>
        /// <remarks>
        /// <para class="body">The <b>ResetPeriod</b> method will set the <b>Period</b> property
        /// to its default value, which is 14.</para>
        /// </remarks>
        /// <seealso cref="Period"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPeriod()
        {
            // Must match the default tested in ShouldSerializePeriod.
            this.Period = 14;
        }
	    #endregion Period

	    #endregion //Public Properties
    
    }

}

using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
    #region StandardDeviationIndicator Doc Comment
    /// <summary>
    /// Represents an indicator that computes how much variation exists from the average (mean, or expected value) on other indicators.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> In order to use the standard deviation indicator, your data must be non-financial.</para>
    /// </remarks>
    #endregion // StandardDeviationIndicator Doc Comment

#pragma warning restore 1587
    [Browsable(true)]
    public class StandardDeviationIndicator : StrategyBasedIndicator
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the StandardDeviationIndicator class.
        /// </summary>
        public StandardDeviationIndicator() : this(new Infragistics.Controls.Charts.StandardDeviationIndicator())
        {
        }
        /// <summary>
        /// Initializes a new instance of the StandardDeviationIndicator class.
        /// </summary>
		/// <param name="StandardDeviationIndicatorImpl"></param>
        internal StandardDeviationIndicator(Infragistics.Controls.Charts.StandardDeviationIndicator StandardDeviationIndicatorImpl) : base(StandardDeviationIndicatorImpl)
        {
            // The implementation is kept in a typed field as well as handed to the base, so
            // Implementation can return the specific chart type without a cast.
            _StandardDeviationIndicatorImplementation = StandardDeviationIndicatorImpl;
        }
        #endregion Constructor
        #region Implementation
        private Infragistics.Controls.Charts.StandardDeviationIndicator _StandardDeviationIndicatorImplementation;
        /// <summary>
        /// This hides the base Implementation with the specific type. Both refer to the same object
        /// passed to the constructor.
        /// </summary>
        internal new Infragistics.Controls.Charts.StandardDeviationIndicator Implementation {
			get {
				return _StandardDeviationIndicatorImplementation;
			}
		}
        #endregion Implementation

        #region Public Methods
        /// <summary>
        /// Resets the property settings of the StandardDeviationIndicator object.
        /// </summary>
        public void Reset()
        {
            // Period is the only property this class declares, so restoring it restores everything
            // set at this level.
            ResetPeriod();
        }
        #endregion //Public Methods

        #region Public Properties

        #region Period

        #region Period Doc Comment
        /// <summary>
        /// Returns or sets the lagging averaging period for which to compute the indicator.
        /// </summary>
        /// <returns>An integer equal to the lagging averaging period for which to compute the indicator.</returns>
        /// <remarks>
        /// <p class="body">The <b>Period</b> property defines how many data points back in time are used in order to
        /// compute the average for which to compute the standard deviation.</p>
        /// </remarks>
        /// <seealso cref="Period"/>
        /// <seealso cref="StandardDeviationIndicator"/>
        #endregion // Period Doc Comment
        [LocalizedDescription("StandardDeviationIndicator_Period_Property")]
        [LocalizedCategory("LC_Behavior")]
        public int Period
        {
            get
            {
                // There is no backing field here. The value is read from the implementation
                // object, which holds the only copy.
                return _StandardDeviationIndicatorImplementation.Period; 
            }
            set
            {
                // No range check happens at this level, so any int, including zero or a negative
                // value, reaches the implementation unchanged.
                _StandardDeviationIndicatorImplementation.Period = value;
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
			// The literal 20 must match ResetPeriod. If the two differ, the designer would persist
			// the default or drop a value that was changed.
			return ((this.Period != 20));
        }

        /// <summary>
        /// Resets the <b>Period</b> property to its default value.
        /// </summary>
        /// <remarks>
        /// <para class="body">The <b>ResetPeriod</b> method will set the <b>Period</b> property
        /// to its default value, which is 20.</para>
        /// </remarks>
        /// <seealso cref="Period"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPeriod()
        {
            // Keep this in step with ShouldSerializePeriod so that nothing is persisted after a
            // reset.
            this.Period = 20;
        }
	    #endregion Period

	    #endregion //Public Properties
    
    }

}

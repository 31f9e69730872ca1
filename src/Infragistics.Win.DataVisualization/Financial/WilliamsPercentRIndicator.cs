using System;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
    #region WilliamsPercentRIndicator Doc Comment
    /// <summary>
    /// Represents an indicator that uses a value to show how overbought or undersold a market component is.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> In order to use a Williams Percent R indicator, your data must be financial.</para>
    /// </remarks>
    #endregion // WilliamsPercentRIndicator Doc Comment
    
#pragma warning restore 1587
    [Browsable(true)]
    public class WilliamsPercentRIndicator : StrategyBasedIndicator
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the WilliamsPercentRIndicator class.
        /// </summary>
        public WilliamsPercentRIndicator() : this(new Infragistics.Controls.Charts.WilliamsPercentRIndicator())
        {
        }
        /// <summary>
        /// Initializes a new instance of the WilliamsPercentRIndicator class.
        /// </summary>
        /// <param name="WilliamsPercentRIndicatorImpl"></param>
        internal WilliamsPercentRIndicator(Infragistics.Controls.Charts.WilliamsPercentRIndicator WilliamsPercentRIndicatorImpl) : base (WilliamsPercentRIndicatorImpl)
        {
            // The same object goes to the base and into this typed field, so Implementation can
            // expose the specific type without casting.
            _WilliamsPercentRIndicatorImplementation = WilliamsPercentRIndicatorImpl;
        }
        #endregion Constructor
        #region Implementation
        private Infragistics.Controls.Charts.WilliamsPercentRIndicator _WilliamsPercentRIndicatorImplementation;
        /// <summary>
        /// This hides the base member with the specific type. Callers that see the base get the
        /// same instance.
        /// </summary>
        internal new Infragistics.Controls.Charts.WilliamsPercentRIndicator Implementation {
            get {
                return _WilliamsPercentRIndicatorImplementation;
            }
        }
        #endregion Implementation

        #region Public Methods
        /// <summary>
        /// Resets the property settings of the WilliamsPercentRIndicator object.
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
        /// <seealso cref="WilliamsPercentRIndicator"/>
        #endregion // Period Doc Comment
        [LocalizedCategory("LC_Behavior")]
        [LocalizedDescription("WilliamsPercentRIndicator_Period_Property")]
        public int Period
        {
            get
            {
                // Period is not stored in this wrapper. Every read goes to the implementation,
                // which holds the only copy.
                return _WilliamsPercentRIndicatorImplementation.Period;
            }
            set
            {
                // No validation happens here. Zero or negative values are passed to the
                // implementation as given.
                _WilliamsPercentRIndicatorImplementation.Period = value;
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

                // The default 14 must equal the value set in ResetPeriod. A mismatch would make
                // the designer persist the default or omit a changed period.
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
            // Must match the default tested in ShouldSerializePeriod so that a reset leaves
            // nothing to persist.
            this.Period = 14;
        }
        #endregion Period

        #endregion //Public Properties

    }

}

using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
    #region TypicalPriceIndicator Doc Comment
    /// <summary>
    /// Represents an indicator that averages (H, L, C) values together for a financial component.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> In order to use the typical price indicator, your data must be financial.</para>
    /// </remarks>
    #endregion // TypicalPriceIndicator Doc Comment

#pragma warning restore 1587
    [Browsable(true)]
    public class TypicalPriceIndicator : StrategyBasedIndicator
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the TypicalPriceIndicator class.
        /// </summary>
        public TypicalPriceIndicator() : this(new Infragistics.Controls.Charts.TypicalPriceIndicator())
        {
        }
        /// <summary>
        /// Initializes a new instance of the TypicalPriceIndicator class.
        /// </summary>
		/// <param name="TypicalPriceIndicatorImpl"></param>
        internal TypicalPriceIndicator(Infragistics.Controls.Charts.TypicalPriceIndicator TypicalPriceIndicatorImpl) : base(TypicalPriceIndicatorImpl)
        {
            // This typed copy of the implementation lets the Implementation property return the
            // specific type without a cast.
            _TypicalPriceIndicatorImplementation = TypicalPriceIndicatorImpl;
        }
        #endregion Constructor
        #region Implementation
        private Infragistics.Controls.Charts.TypicalPriceIndicator _TypicalPriceIndicatorImplementation;
        /// <summary>
        /// This hides the base Implementation with the specific TypicalPriceIndicator type. Both
        /// refer to the same instance.
        /// </summary>
        internal new Infragistics.Controls.Charts.TypicalPriceIndicator Implementation {
			get {
				// The field is assigned only in the constructor, so it always refers to the object
				// given to the base.
				return _TypicalPriceIndicatorImplementation;
			}
		}
        #endregion Implementation

        #region Public Methods
        /// <summary>
        /// Resets the property settings of the TypicalPriceIndicator object.
        /// </summary>
        public void Reset()
        {
        }
        #endregion //Public Methods
    }

}

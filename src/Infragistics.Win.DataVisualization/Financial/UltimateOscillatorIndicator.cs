using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
    #region UltimateOscillatorIndicator Doc Comment
    /// <summary>
    /// Represents an indicator that uses Accu/Distribution charts to represent weighted averages over large periods of time.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> In order to use the UO indicator, your data must be financial.</para>
    /// </remarks>
    #endregion // UltimateOscillatorIndicator Doc Comment

#pragma warning restore 1587
    [Browsable(true)]
    public class UltimateOscillatorIndicator : StrategyBasedIndicator
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the UltimateOscillatorIndicator class.
        /// </summary>
        public UltimateOscillatorIndicator() : this(new Infragistics.Controls.Charts.UltimateOscillatorIndicator())
        {
        }
        /// <summary>
        /// Initializes a new instance of the UltimateOscillatorIndicator class.
        /// </summary>
		/// <param name="UltimateOscillatorIndicatorImpl"></param>
        internal UltimateOscillatorIndicator(Infragistics.Controls.Charts.UltimateOscillatorIndicator UltimateOscillatorIndicatorImpl) : base(UltimateOscillatorIndicatorImpl)
        {
            // This typed copy of the implementation lets the Implementation property return the
            // specific type without a cast.
            _UltimateOscillatorIndicatorImplementation = UltimateOscillatorIndicatorImpl;
        }
        #endregion Constructor
        #region Implementation
        private Infragistics.Controls.Charts.UltimateOscillatorIndicator _UltimateOscillatorIndicatorImplementation;
        /// <summary>
        /// This hides the base member with the specific UltimateOscillatorIndicator type. Both
        /// refer to the object passed to the constructor.
        /// </summary>
        internal new Infragistics.Controls.Charts.UltimateOscillatorIndicator Implementation {
			get {
				// The field is assigned only in the constructor, so it always refers to the object
				// given to the base.
				return _UltimateOscillatorIndicatorImplementation;
			}
		}
        #endregion Implementation

        #region Public Methods
        /// <summary>
        /// Resets the property settings of the UltimateOscillatorIndicator object.
        /// </summary>
        public void Reset()
        {
        }
        #endregion //Public Methods

    }

}

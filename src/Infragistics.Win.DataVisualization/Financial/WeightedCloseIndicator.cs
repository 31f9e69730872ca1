using System.ComponentModel;
using Infragistics.Controls.Charts;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
#pragma warning disable 1587
    #region WeightedCloseIndicator Doc Comment
    /// <summary>
    /// Represents an indicator that provides a weight to Close elements.
    /// </summary>
    /// <remarks>
    /// <para class="note"><b>Note:</b> In order to use the weighted close indicator, your data must be financial.</para>
    /// </remarks>
    #endregion // WeightedCloseIndicator Doc Comment

#pragma warning restore 1587
    [Browsable(true)]
    public class WeightedCloseIndicator : ItemwiseStrategyBasedIndicator
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the WeightedCloseIndicator class.
        /// </summary>
        public WeightedCloseIndicator() : this(new Infragistics.Controls.Charts.WeightedCloseIndicator())
        {
        }
        /// <summary>
        /// Initializes a new instance of the WeightedCloseIndicator class.
        /// </summary>
		/// <param name="WeightedCloseIndicatorImpl"></param>
        internal WeightedCloseIndicator(Infragistics.Controls.Charts.WeightedCloseIndicator WeightedCloseIndicatorImpl) : base(WeightedCloseIndicatorImpl)
        {
            // This class derives from ItemwiseStrategyBasedIndicator rather than
            // StrategyBasedIndicator. The same object is stored here for typed access.
            _WeightedCloseIndicatorImplementation = WeightedCloseIndicatorImpl;
        }
        #endregion Constructor
        #region Implementation
        private Infragistics.Controls.Charts.WeightedCloseIndicator _WeightedCloseIndicatorImplementation;
        /// <summary>
        /// This hides the base member with the specific WeightedCloseIndicator type. Both refer to
        /// the same instance.
        /// </summary>
        internal new Infragistics.Controls.Charts.WeightedCloseIndicator Implementation {
			get {
				// The field is assigned only in the constructor, so it always refers to the object
				// given to the base.
				return _WeightedCloseIndicatorImplementation;
			}
		}
        #endregion Implementation

        #region Public Methods
        /// <summary>
        /// Resets the property settings of the WeightedCloseIndicator object.
        /// </summary>
        public void Reset()
        {
        }
        #endregion //Public Methods

    }

}

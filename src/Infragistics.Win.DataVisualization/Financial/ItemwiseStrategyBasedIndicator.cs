using Infragistics.Controls.Charts;
using Infragistics.Win.DataVisualization;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// An indicator that performs itemwise price strategy calculations on the indicator's source and overlays the results onto a set of data.
    /// </summary>
    /// <remarks>
    /// <p class="body"> 
    /// This price indicator calculates a per-item value between the source values using the provided strategy's itemwise calculations and displays the derived indicated values as a line in the containing chart.
    /// </p>
    /// <p class="body"> 
    /// When the indicator 
    /// is showing previews it will display the current value as a number in the lower left 
    /// corner of the chart. This setting can be overridden on the ItemwiseStrategyBasedIndicator strategy with the ShowNumericDataInPreview attached property.
    /// </p>
    /// </remarks>
    public class ItemwiseStrategyBasedIndicator : StrategyBasedIndicator
    {
        #region Member Variables

        /// <summary>
        /// Typed reference to the same object handed to the base constructor. It is set only in the
        /// constructor, and Implementation returns it as is.
        /// </summary>
        Infragistics.Controls.Charts.ItemwiseStrategyBasedIndicator _ItemwiseStrategyBasedIndicatorImplementation;







        #endregion // Member Variables

        #region Properties


        #region Implementation
        internal Infragistics.Controls.Charts.ItemwiseStrategyBasedIndicator Implementation
        {
            get
            {
                return _ItemwiseStrategyBasedIndicatorImplementation;
            }
        }
        #endregion // Implementation

        /// <summary>
        /// Only this internal constructor exists, so code outside the assembly cannot create or
        /// subclass this type. Instances come from subclasses such as
        /// MarketFacilitationIndexIndicator, which supply their concrete implementation.
        /// </summary>
        internal ItemwiseStrategyBasedIndicator(Infragistics.Controls.Charts.ItemwiseStrategyBasedIndicator ItemwiseStrategyBasedIndicatorImpl)
            : base(ItemwiseStrategyBasedIndicatorImpl)
        {
            _ItemwiseStrategyBasedIndicatorImplementation = ItemwiseStrategyBasedIndicatorImpl;

        }












        #endregion // Properties





        #region Methods


        /// <summary>
        /// Resets all properties to their default values.
        /// </summary>
        public void Reset()
        {

        }

        #endregion // Methods

        #region Properties


        #endregion // Properties








    }
}

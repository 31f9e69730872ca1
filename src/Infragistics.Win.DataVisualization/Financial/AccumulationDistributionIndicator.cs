using Infragistics.Controls.Charts;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Accumulation Distribution indicator.
	/// </summary>
	/// <seealso cref="AccumulationDistributionIndicator"/>
    public class AccumulationDistributionIndicator : Infragistics.Win.DataVisualization.StrategyBasedIndicator
    {


        private Infragistics.Controls.Charts.AccumulationDistributionIndicator _AccumulationDistributionIndicatorImplementation;

		internal Infragistics.Controls.Charts.AccumulationDistributionIndicator Implementation
		{
			get
			{
				return this._AccumulationDistributionIndicatorImplementation;
			}
		}

		/// <summary>
		/// Creates an instance of AccumulationDistributionIndicator class.
		/// </summary>
		public AccumulationDistributionIndicator()
            : this(new Infragistics.Controls.Charts.AccumulationDistributionIndicator())
		{
		}

		/// <summary>
		/// The public constructor funnels here with a new implementation, which the base and this
		/// wrapper then share.
		/// </summary>
		internal AccumulationDistributionIndicator(Infragistics.Controls.Charts.AccumulationDistributionIndicator AccumulationDistributionIndicatorImpl)
            : base(AccumulationDistributionIndicatorImpl)
		{
			// Keeps the object the base received, typed as the concrete indicator so
			// Implementation needs no cast.
			this._AccumulationDistributionIndicatorImplementation = AccumulationDistributionIndicatorImpl;
		}

		#region Public methods

		/// <summary>
		/// Calls all the Reset methods on all properties of this series. 
		/// Note: Use this method to restore defaults when setting properties in the designer.
		/// </summary>
		public void Reset()
		{
		}

		#endregion // Public methods


		#region Public Properties

		#endregion // Public properties
	}
}

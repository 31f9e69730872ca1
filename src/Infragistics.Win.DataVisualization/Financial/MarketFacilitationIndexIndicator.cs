using System.Linq;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An indicator that computes the market facilitation index presented by Bill M. Williams in the book "New Trading Dimensions: How to Profit from Chaos in Stocks, Bonds, and Commodities".
	/// </summary>
	/// <remarks>
	/// <p class="body">
	/// The MarketFacilitationIndexIndicator can be bound to a chart directly, and the stock data will be populated into the chart as the indicator strategy values.
	/// Additionally, include these collections in the StrategyCollection to have default price style enabled per the indicator strategy.
	/// </p>
	/// </remarks>
	public class MarketFacilitationIndexIndicator : ItemwiseStrategyBasedIndicator
	{
		#region Member Variables

		/// <summary>
		/// Concrete-typed reference to the object that is also passed up through the base
		/// constructors.
		/// </summary>
		Infragistics.Controls.Charts.MarketFacilitationIndexIndicator _MarketFacilitationIndexIndicatorImplementation;

		#endregion // Member Variables
		#region Overrides

			#region DefaultDisplayType

		/// <summary>
		/// Overrides the inherited default display type so this indicator is drawn as an area.
		/// </summary>
		internal override IndicatorDisplayType DefaultDisplayType
		{
			get
			{
				return IndicatorDisplayType.Area;
			}
		}

			#endregion // DefaultDisplayType

		#endregion // Overrides
		#region Implementation

		internal Infragistics.Controls.Charts.MarketFacilitationIndexIndicator Implementation
		{
			get
			{
				return _MarketFacilitationIndexIndicatorImplementation;
			}
		}

		#endregion // Implementation

		#region Constructor

		/// <summary>
		/// Constructs an instance of MarketFacilitationIndexIndicator.
		/// </summary>
		public MarketFacilitationIndexIndicator()
			: this(new Infragistics.Controls.Charts.MarketFacilitationIndexIndicator())
		{
		}


		/// <summary>
		/// This class and ItemwiseStrategyBasedIndicator each store their own typed reference to
		/// this one object, so both Implementation properties return the same instance.
		/// </summary>
		internal MarketFacilitationIndexIndicator(Infragistics.Controls.Charts.MarketFacilitationIndexIndicator MarketFacilitationIndexIndicatorImpl)
			: base(MarketFacilitationIndexIndicatorImpl)
		{
			_MarketFacilitationIndexIndicatorImplementation = MarketFacilitationIndexIndicatorImpl;

		}

		#endregion Constructor







		#region Methods



		/// <summary>
		/// Resets all property values to their default values.
		/// </summary>
		public void Reset()
		{

		}

		#endregion // Methods

		#region Properties


		#endregion // Properties
	}
}

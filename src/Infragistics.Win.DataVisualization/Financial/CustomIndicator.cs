using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// A customizable technical indicator. 
	/// </summary>
	public class CustomIndicator : StrategyBasedIndicator
	{
		private Infragistics.Controls.Charts.CustomIndicator _CustomIndicatorImplementation;

		#region Indicator

		#region Indicator

		private FinancialEventHandler _indicator;

		/// <summary>Occurs when the CustomIndicator needs to calculate its output values</summary>
		/// <remarks>
		/// CustomIndicator will raise this event to ask the client application for new trend the following events need to be handled:
		/// <list type="bullet">
		/// <item>
		/// Before can be CustomIndicator used to calculate output series for CustomIndicator.
		/// In example CustomIndicator is used for Simple Moving Average calculation. This event must
		/// be handled by the client application to calculate Simple Moving Average value.
		/// </item>
		/// <item>
		/// Result of the calculation comprising of the trendline values (Open, Close, Low, High values) 
		/// must be put in a <see cref="Infragistics.Win.DataVisualization.FinancialEventArgs.OutputTrend"/> property of the <see cref="Infragistics.Win.DataVisualization.FinancialEventArgs"/> argument (output)</item>
		/// </list>
		/// </remarks>
		[LocalizedDescription("CustomIndicator_Indicator_Event")]
		public event FinancialEventHandler Indicator
		{
			add
			{	
				_indicator += value;
				if (_indicator != null)
				{
					Implementation.Indicator = new Infragistics.Controls.Charts.FinancialEventHandler(
						(sender, args) => _indicator(this, new FinancialEventArgs(args)));
				}
			}
			remove
			{
				_indicator -= value;
				Implementation.Indicator = _indicator == null ? null : new Infragistics.Controls.Charts.FinancialEventHandler(
					(sender, args) => _indicator(this, new FinancialEventArgs(args)));
			}
		}

		#endregion // Indicator

		#region BasedOnColumns

		private FinancialEventHandler _basedOnColumns;

		/// <summary>Occurs when the CustomIndicator needs source values for calculation</summary>
		/// <remarks>
		/// CustomIndicator will raise this event to ask the client application for source values
		/// which are needed for calculation. In general CustomIndicator requires OHLC source values
		/// for each bar to calculate new output candlesticks series. 
		/// 
		/// To provide such values client application must handle the event and set OHLC properties of
		/// the <see cref="Infragistics.Win.DataVisualization.FinancialEventArgs"/> parameter as asked by the indicator (in a property 
		/// <see cref="Infragistics.Win.DataVisualization.FinancialEventArgs.SourceValueRequested"/>). These properties should be also filled
		/// in the building the <see cref="Infragistics.Win.DataVisualization.FinancialEventArgs"/> parameter for the 
		/// <see cref="CustomIndicator.Indicator"/> event handling.
		/// </remarks>
		[LocalizedDescription("CustomIndicator_BasedOnColumns_Event")]
		public event FinancialEventHandler BasedOnColumns
		{
			add
			{
				_basedOnColumns += value;
				if (_basedOnColumns != null)
				{
					Implementation.BasedOnColumns = new Infragistics.Controls.Charts.FinancialEventHandler(
						(sender, args) => _basedOnColumns(this, new FinancialEventArgs(args)));
				}
			}
			remove
			{ 
				_basedOnColumns -= value;
				Implementation.BasedOnColumns = _basedOnColumns == null ? null : new Infragistics.Controls.Charts.FinancialEventHandler(
					(sender, args) => _basedOnColumns(this, new FinancialEventArgs(args)));
			}
		}

		#endregion // BasedOnColumns

		#endregion // Indicator

		#region Internal

		internal new Infragistics.Controls.Charts.CustomIndicator Implementation
		{
			get
			{
				return this._CustomIndicatorImplementation;
			}
		}

		#endregion

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomIndicator"/> class.
		/// </summary>
		/// 
		public CustomIndicator() : this(new Infragistics.Controls.Charts.CustomIndicator()) { }
		internal CustomIndicator(Infragistics.Controls.Charts.CustomIndicator CustomIndicatorImpl) : base(CustomIndicatorImpl)
		{
			this._CustomIndicatorImplementation = CustomIndicatorImpl;
		}
		#endregion // Constructor

		#region Methods

		#region Public

		#region Reset
		/// <summary>
		/// Reset property values to their default values.
		/// </summary>
		public void Reset() {}
		#endregion 

		#endregion // Public

		#endregion // Methods
	}
}

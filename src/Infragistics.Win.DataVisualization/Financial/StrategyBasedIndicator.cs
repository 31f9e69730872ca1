/*
 * Wraps a chart-library strategy-based indicator: the constructor passes one implementation object
 * up to FinancialIndicator and keeps a typed reference for subclasses such as ForceIndexIndicator.
 */
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Base class for the FastStochasticOscillatorIndicator and <see cref="ForceIndexIndicator"/>. 
	/// </summary>
	public class StrategyBasedIndicator : FinancialIndicator
	{
       #region Private Members

		private Infragistics.Controls.Charts.StrategyBasedIndicator _StrategyBasedIndicatorImplementation = null;

		#endregion //Private Members


        #region Internal Properties

		/// <summary>
		/// Hides the base Implementation with a narrower type; it returns the same object the base
		/// classes hold.
		/// </summary>
		internal Infragistics.Controls.Charts.StrategyBasedIndicator Implementation
		{
			get
			{
				return this._StrategyBasedIndicatorImplementation;
			}
		}

		#endregion //Internal Properties	
    
		#region Constructor
		internal StrategyBasedIndicator(Infragistics.Controls.Charts.StrategyBasedIndicator StrategyBasedIndicatorImpl) : base (StrategyBasedIndicatorImpl)
		{
			// Assigned after the base constructor runs, so it is still null while that constructor
			// executes.
			this._StrategyBasedIndicatorImplementation = StrategyBasedIndicatorImpl;
		}
		#endregion //Constructor	
    
		#region Base Class Overrides

		#region Reset

		/// <summary>
		/// Resets properties to their default values.
		/// </summary>

		public new void Reset()
		{
		}

		#endregion //Reset

		#endregion //Base Class Overrides	
	}

}

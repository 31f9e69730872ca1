using System.ComponentModel;
using Infragistics.Controls.Charts;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
    /// Represents a FastStochasticOscillator technical indicator.
    /// </summary>
	public class FastStochasticOscillatorIndicator : StrategyBasedIndicator
	{
       #region Private Members

		/// <summary>
		/// Typed reference to the same wrapped object handed to the base constructor. Period is
		/// stored nowhere in this wrapper: every read and write goes straight to that object.
		/// </summary>
		private Infragistics.Controls.Charts.FastStochasticOscillatorIndicator _FastStochasticOscillatorIndicatorImplementation = null;

		#endregion //Private Members

		#region Public Methods and Properties
		#region Period

		/// <summary>
		/// Gets or sets the period to compute the Fast Stochastic Oscillator indicator.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FastStochasticOscillatorIndicator_Period_Property")]
		public int Period
		{ 
			get 
			{ 
				return this._FastStochasticOscillatorIndicatorImplementation.Period;
			}
			set 
			{ 
				this._FastStochasticOscillatorIndicatorImplementation.Period = value;
			}
		}

		/// <summary>
		/// Used by designers to determine if the property should be serialized.
		/// </summary>

		protected bool ShouldSerializePeriod()
		{
			// Must match the value ResetPeriod writes. Otherwise the designer would serialize a
			// freshly reset Period, or drop one that differs from it.
			return this.Period != 14;
		}

		/// <summary>
		///  Resets Period to its default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			this.Period = 14;
		}
		#endregion //Period

		#endregion //Public Methods and Properties
        #region Private Methods and Properties

		#region DefaultTrendLineType

		/// <summary>
		/// Replaces the base default of None. The base ResetTrendLineType and
		/// ShouldSerializeTrendLineType read this, so a reset here gives an exponential average.
		/// </summary>
		internal override TrendLineType DefaultTrendLineType
		{
			get
			{
				return TrendLineType.ExponentialAverage;
			}
		}

		#endregion //DefaultTrendLineType

		#region DefaultTrendLinePeriod

		/// <summary>
		/// Replaces the base default of 7. The base ResetTrendLinePeriod and its serialization
		/// check both use 3 for this indicator.
		/// </summary>
		internal override int DefaultTrendLinePeriod
		{
			get
			{
				return 3;
			}
		}
		#endregion //DefaultTrendLinePeriod

		#endregion //Private Methods and Properties
        #region Internal Properties

		internal Infragistics.Controls.Charts.FastStochasticOscillatorIndicator Implementation
		{
			get
			{
				return this._FastStochasticOscillatorIndicatorImplementation;
			}
		}

		#endregion //Internal Properties	
    
		#region Constructor
		/// <summary>
		/// Initializes a new instance of the FastStochasticOscillatorIndicator class with default settings.
		/// </summary>
		public FastStochasticOscillatorIndicator() : this(new Infragistics.Controls.Charts.FastStochasticOscillatorIndicator())
		{
		}
		
		/// <summary>
		/// The base constructor receives this same instance, so each level's Implementation refers
		/// to one object.
		/// </summary>
		internal FastStochasticOscillatorIndicator(Infragistics.Controls.Charts.FastStochasticOscillatorIndicator FastStochasticOscillatorIndicatorImpl) : base (FastStochasticOscillatorIndicatorImpl)
		{
			this._FastStochasticOscillatorIndicatorImplementation = FastStochasticOscillatorIndicatorImpl;
		}
		#endregion //Constructor	
    
		#region Base Class Overrides

		#region Reset

		/// <summary>
		/// Resets properties to their default values.
		/// </summary>

		public new void Reset()
		{
			// This Reset hides the base method rather than overriding it. It resets only Period,
			// and a call made through a base-typed reference runs the base Reset instead.
			this.ResetPeriod();
		}

		#endregion //Reset

		#endregion //Base Class Overrides	

	}

}

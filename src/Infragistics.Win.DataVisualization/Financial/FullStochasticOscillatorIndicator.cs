using System.Linq;
using System.ComponentModel;

namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// An indicator that computes a price strategy, suitable for direct addition to the StrategyCollection of any chart. 
	/// </summary>
	public class FullStochasticOscillatorIndicator : StrategyBasedIndicator
	{
		#region Member Variables

		/// <summary>
		/// Same instance the base constructor receives, kept here with its concrete type so Period,
		/// SmoothingPeriod and TriggerPeriod can reach it without a cast.
		/// </summary>
		Infragistics.Controls.Charts.FullStochasticOscillatorIndicator _FullStochasticOscillatorIndicatorImplementation;




		#endregion // Member Variables

		#region Overrides

			#region DefaultTrendLineType

		/// <summary>
		/// Together with DefaultTrendLinePeriod, this gives the indicator an exponential average
		/// trend line over 3 items by default.
		/// </summary>
		internal override TrendLineType DefaultTrendLineType
		{
			get
			{
				return Infragistics.Win.DataVisualization.TrendLineType.ExponentialAverage;
			}
		}

			#endregion // DefaultTrendLineType

            #region DefaultTrendLinePeriod

        internal override int DefaultTrendLinePeriod
        {
            get { return 3; }
        }

            #endregion // DefaultTrendLinePeriod

        #endregion // Overrides

		#region Implementation

		internal Infragistics.Controls.Charts.FullStochasticOscillatorIndicator Implementation
		{
			get
			{
				return _FullStochasticOscillatorIndicatorImplementation;
			}
		}

		#endregion // Implementation

		#region Constructor

		/// <summary>
		/// Constructs an instance of FullStochasticOscillatorIndicator.
		/// </summary>
		public FullStochasticOscillatorIndicator()
			: this(new Infragistics.Controls.Charts.FullStochasticOscillatorIndicator())
		{
		}


		internal FullStochasticOscillatorIndicator(Infragistics.Controls.Charts.FullStochasticOscillatorIndicator FullStochasticOscillatorIndicatorImpl)
			: base(FullStochasticOscillatorIndicatorImpl)
		{
			// The base constructor has already run at this point, so any base code that runs
			// during construction sees this field still null.
			_FullStochasticOscillatorIndicatorImplementation = FullStochasticOscillatorIndicatorImpl;

		}

		#endregion Constructor





		#region Methods



		/// <summary>
		/// Resets all property values to their default values.
		/// </summary>
		public void Reset()
		{


			// Sets 14, 3 and 3, the same literals the ShouldSerialize methods test, so none of the
			// three is persisted after Reset.
			ResetPeriod();
			ResetSmoothingPeriod();
			ResetTriggerPeriod();
		}

		#endregion // Methods

		#region Properties


		#region Period

		/// <summary>
		/// Returns or sets an int that determines the current timeframe (price-periods count) of the moving average, at which the difference between the Close and the N-period low value will be calculated.
		/// </summary>
		/// <remarks>
		/// A Period value indicates the number of samples used when calculating the Stochastic indicator.
		/// </remarks>
		[LocalizedDescription("FullStochasticOscillatorIndicator_Period_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int Period
		{
			get
			{
				return _FullStochasticOscillatorIndicatorImplementation.Period;
			}
			set
			{
				// Nothing is stored in this wrapper. The value goes to the implementation
				// unchecked, and the getter reads it back from there, so the two can never
				// disagree.
				_FullStochasticOscillatorIndicatorImplementation.Period = value;
			}
		}

		/// <summary>
		/// Returns whether the value of the Period property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializePeriod()
		{
			// 14 must stay equal to the value ResetPeriod assigns. If they drift, the designer
			// either persists the reset value or treats a changed value as the default.
			return !(Period == 14);
		}

		/// <summary>
		/// Resets the value of the Period property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetPeriod()
		{
			Period = 14;
		}

		#endregion // Period

		#region SmoothingPeriod

		/// <summary>
		/// Returns or sets an int that determines the current timeframe (price-periods count) of the moving average of the %K (used when plotting the dashed line of this indicator).
		/// </summary>
		[LocalizedDescription("FullStochasticOscillatorIndicator_SmoothingPeriod_Property")]
		[LocalizedCategory("LC_Behavior")]
		public int SmoothingPeriod
		{
			get
			{
				return _FullStochasticOscillatorIndicatorImplementation.SmoothingPeriod;
			}
			set
			{
				// Forwarded unchanged, with no range check in this wrapper.
				_FullStochasticOscillatorIndicatorImplementation.SmoothingPeriod = value;
			}
		}

		/// <summary>
		/// Returns whether the value of the SmoothingPeriod property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializeSmoothingPeriod()
		{
			// 3 must match the value ResetSmoothingPeriod assigns; change the two together.
			return !(SmoothingPeriod == 3);
		}

		/// <summary>
		/// Resets the value of the SmoothingPeriod property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetSmoothingPeriod()
		{
			SmoothingPeriod = 3;
		}

		#endregion // SmoothingPeriod

		#region TriggerPeriod

		/// <summary>
		/// Returns or sets an int that determines the current timeframe (price-periods count) of the moving average.
		/// </summary>
		/// <remarks>
		/// The other indicator that shows on the Stochastic chart is called "Trigger" and is a moving average of the Smoothed %K. The higher the Trigger Period the smoother the resultant Trigger line will be.
		/// </remarks>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("FullStochasticOscillatorIndicator_TriggerPeriod_Property")]
		public int TriggerPeriod
		{
			get
			{
				return _FullStochasticOscillatorIndicatorImplementation.TriggerPeriod;
			}
			set
			{
				_FullStochasticOscillatorIndicatorImplementation.TriggerPeriod = value;
			}
		}

		/// <summary>
		/// Returns whether the value of the TriggerPeriod property differs from its default value.
		/// </summary>
		/// <returns>True if the value needs to be persisted.</returns>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		protected bool ShouldSerializeTriggerPeriod()
		{
			// 3 must match the value ResetTriggerPeriod assigns; change the two together.
			return !(TriggerPeriod == 3);
		}

		/// <summary>
		/// Resets the value of the TriggerPeriod property to its default value.
		/// </summary>
		/// <remarks>
		/// <p class="note"><b>Note: </b> This method is intended to be used by object models that support the designtime infrastructure, typically the propertygrid.</p>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetTriggerPeriod()
		{
			TriggerPeriod = 3;
		}

		#endregion // TriggerPeriod


		#endregion // Properties
	}
}

using System.ComponentModel;
using Infragistics.Controls.Charts;


namespace Infragistics.Win.DataVisualization
{
	/// <summary>
	/// Specifies properties that expose an AbsoluteVolumeOscillatorIndicator object.
	/// </summary>
	/// <seealso cref="AbsoluteVolumeOscillatorIndicator"/>
    public class AbsoluteVolumeOscillatorIndicator : Infragistics.Win.DataVisualization.StrategyBasedIndicator
    {


        private Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator _AbsoluteVolumeOscillatorIndicatorImplementation;

		internal Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator Implementation
		{
			get
			{
				return this._AbsoluteVolumeOscillatorIndicatorImplementation;
			}
		}

		/// <summary>
		/// Creates an instance of AbsoluteVolumeOscillatorIndicator class.
		/// </summary>
		public AbsoluteVolumeOscillatorIndicator()
            : this(new Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator())
		{
		}

		internal AbsoluteVolumeOscillatorIndicator(Infragistics.Controls.Charts.AbsoluteVolumeOscillatorIndicator AbsoluteVolumeOscillatorIndicatorImpl)
            : base(AbsoluteVolumeOscillatorIndicatorImpl)
		{
			// The same instance was handed to the base class, so this field and the base share one
			// object; the typed field only spares casts.
			this._AbsoluteVolumeOscillatorIndicatorImplementation = AbsoluteVolumeOscillatorIndicatorImpl;
		}

		#region Public methods

		/// <summary>
		/// Calls all the Reset methods on all properties of this series. 
		/// Note: Use this method to restore defaults when setting properties in the designer.
		/// </summary>
		/// <seealso cref="ShortPeriod"/>
		/// <seealso cref="LongPeriod"/>
		public void Reset()
		{
			this.ResetShortPeriod();
			this.ResetLongPeriod();
		}

		#endregion // Public methods


		#region Public Properties

		#region ShortPeriod

		/// <summary>
		/// Number of periods to use for calculation of short period.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("AbsoluteVolumeOscillatorIndicator_ShortPeriod_Property")]
		public int ShortPeriod
		{
			get
			{
				// No value is kept in this class; reads and writes always go straight to the
				// implementation.
				return this._AbsoluteVolumeOscillatorIndicatorImplementation.ShortPeriod;
			}
			set
			{
				this._AbsoluteVolumeOscillatorIndicatorImplementation.ShortPeriod = value;
			}
		}

        /// <summary>
        /// Indicates whether the ShortPeriod should be serialized. For internal use only.
        /// </summary>
		protected bool ShouldSerializeShortPeriod()
		{
			// The literal 10 must stay equal to the value ResetShortPeriod assigns; if they
			// differ, the designer writes out the default or drops a changed value.
			return ShortPeriod != 10;
		}

		/// <summary>
		/// Resets the ShortPeriod property to its default value.
		/// </summary>
		/// <seealso cref="ShortPeriod"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetShortPeriod()
		{
			// Goes through the property setter, so the default lands on the implementation.
			this.ShortPeriod = 10;
		}

		#endregion

		#region LongPeriod

		/// <summary>
		/// Number of periods to use for calculation of long period.
		/// </summary>
		[LocalizedCategory("LC_Behavior")]
		[LocalizedDescription("AbsoluteVolumeOscillatorIndicator_LongPeriod_Property")]
		public int LongPeriod
		{
			get
			{
				return this._AbsoluteVolumeOscillatorIndicatorImplementation.LongPeriod;
			}
			set
			{
				this._AbsoluteVolumeOscillatorIndicatorImplementation.LongPeriod = value;
			}
		}

        /// <summary>
        /// Indicates whether the LongPeriod should be serialized. For internal use only.
        /// </summary>
		protected bool ShouldSerializeLongPeriod()
		{
			// Must match the 30 assigned in ResetLongPeriod, for the same reason as ShortPeriod.
			return LongPeriod != 30;
		}

		/// <summary>
		/// Resets the LongPeriod property to its default value.
		/// </summary>
		/// <seealso cref="LongPeriod"/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetLongPeriod()
		{
			this.LongPeriod = 30;
		}

		#endregion

		#endregion // Public properties
	}
}

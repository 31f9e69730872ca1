using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A type of StrategyBasedIndicator that computes the difference between two EMA terms of the cumulative accumulation/distribution line.
    /// </summary>
    public class ChaikinOscillatorIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Same implementation passed to the base constructor, kept with its concrete type for
        /// ShortPeriod and LongPeriod access.
        /// </summary>
        private Infragistics.Controls.Charts.ChaikinOscillatorIndicator _ChaikinOscillatorIndicatorImplementation = null;

        internal Infragistics.Controls.Charts.ChaikinOscillatorIndicator Implementation
        {
            get { return this._ChaikinOscillatorIndicatorImplementation; }
        }

        /// <summary>
        /// Initializes a new instance of the ChaikinOscillatorIndicator class.
        /// </summary>
        public ChaikinOscillatorIndicator()
            : this(new Infragistics.Controls.Charts.ChaikinOscillatorIndicator())
        {
        }

        /// <summary>
        /// Wraps a supplied implementation; the public constructor passes a new one.
        /// </summary>
        internal ChaikinOscillatorIndicator(Infragistics.Controls.Charts.ChaikinOscillatorIndicator ChaikinOscillatorIndicatorImpl) : base(ChaikinOscillatorIndicatorImpl)
        {
            this._ChaikinOscillatorIndicatorImplementation = ChaikinOscillatorIndicatorImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Each period is reset on its own; this wrapper does not relate the two values to each
            // other.
            this.ResetShortPeriod();
            this.ResetLongPeriod();
        }

        #region ShortPeriod
		[LocalizedDescription("ChaikinOscillatorIndicator_ShortPeriod_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int ShortPeriod
        {
            get { return this._ChaikinOscillatorIndicatorImplementation.ShortPeriod; }
            set { this._ChaikinOscillatorIndicatorImplementation.ShortPeriod = value; }
        }
        /// <summary>
        /// Serializer for the ShortPeriod property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeShortPeriod()
        {
            // Default is 3, shared with ResetShortPeriod. Any other value, for example 5, is
            // serialized.
            return (this.ShortPeriod != 3);
        }

        /// <summary>
        /// Resets the ShortPeriod to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetShortPeriod()
        {
            this.ShortPeriod = 3;
        }
        #endregion //ShortPeriod

        #region LongPeriod
		[LocalizedDescription("ChaikinOscillatorIndicator_LongPeriod_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int LongPeriod
        {
            get { return this._ChaikinOscillatorIndicatorImplementation.LongPeriod; }
            set { this._ChaikinOscillatorIndicatorImplementation.LongPeriod = value; }
        }
        /// <summary>
        /// Serializer for the LongPeriod property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeLongPeriod()
        {
            // Default is 10, shared with ResetLongPeriod. Keep both literals in step, or a reset
            // value would be written out.
            return (this.LongPeriod != 10);
        }

        /// <summary>
        /// Resets the LongPeriod to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetLongPeriod()
        {
            this.LongPeriod = 10;
        }
        #endregion //LongPeriod
    }
}

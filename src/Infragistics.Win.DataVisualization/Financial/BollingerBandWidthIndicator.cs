using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A type of StrategyIndicator that computes the Bollinger Band Width (BBW).
    /// </summary>
    public class BollingerBandWidthIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Concrete-typed reference to the implementation also given to the base; all properties
        /// below read and write through it.
        /// </summary>
        private Infragistics.Controls.Charts.BollingerBandWidthIndicator _BollingerBandWidthIndicatorImplementation = null;

        internal Infragistics.Controls.Charts.BollingerBandWidthIndicator Implementation
        {
            get { return this._BollingerBandWidthIndicatorImplementation; }
        }

        /// <summary>
        /// Initializes a new instance of the BollingerBandWidthIndicator class.
        /// </summary>
        public BollingerBandWidthIndicator()
            : this(new Infragistics.Controls.Charts.BollingerBandWidthIndicator())
        {
        }

        /// <summary>
        /// Used by the public constructor with a new implementation, or by internal code to wrap
        /// one it already has.
        /// </summary>
        internal BollingerBandWidthIndicator(Infragistics.Controls.Charts.BollingerBandWidthIndicator BollingerBandWidthIndicatorImpl) : base(BollingerBandWidthIndicatorImpl)
        {
            this._BollingerBandWidthIndicatorImplementation = BollingerBandWidthIndicatorImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Resets Period and Multiplier; the base type's properties keep their values.
            this.ResetPeriod();
            this.ResetMultiplier();
        }

        #region Period
		[LocalizedDescription("BollingerBandWidthIndicator_Period_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int Period
        {
            get { return this._BollingerBandWidthIndicatorImplementation.Period; }
            set { this._BollingerBandWidthIndicatorImplementation.Period = value; }
        }
        /// <summary>
        /// Serializer for the Period property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializePeriod()
        {
            // Default is 20 here. It must match ResetPeriod so that a reset value is not
            // serialized.
            return (this.Period != 20);
        }

        /// <summary>
        /// Resets the Period to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPeriod()
        {
            this.Period = 20;
        }
        #endregion //Period

        #region Multiplier
		[LocalizedDescription("BollingerBandWidthIndicator_Multiplier_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double Multiplier
        {
            get { return this._BollingerBandWidthIndicatorImplementation.Multiplier; }
            set { this._BollingerBandWidthIndicatorImplementation.Multiplier = value; }
        }
        /// <summary>
        /// Serializer for the Multiplier property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeMultiplier()
        {
            // Exact double comparison: 2.0 is skipped, while 2.0000001 counts as changed and is
            // written out. Must match ResetMultiplier.
            return (this.Multiplier != 2.0d);
        }

        /// <summary>
        /// Resets the Multiplier to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetMultiplier()
        {
            this.Multiplier = 2.0d;
        }
        #endregion //Multiplier
    }
}

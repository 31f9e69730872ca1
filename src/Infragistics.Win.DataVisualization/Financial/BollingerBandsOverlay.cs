using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// An overlay that has a mean series with upper and lower bounds based on the standard deviation.
    /// </summary>
    public class BollingerBandsOverlay : FinancialOverlay
    {
        /// <summary>
        /// Concrete-typed copy of the reference passed to FinancialOverlay's constructor; every
        /// member below forwards to it.
        /// </summary>
        private Infragistics.Controls.Charts.BollingerBandsOverlay _BollingerBandsOverlayImplementation = null;

        internal Infragistics.Controls.Charts.BollingerBandsOverlay Implementation
        {
            get { return this._BollingerBandsOverlayImplementation; }
        }

        /// <summary>
        /// Initializes a new instance of the BollingerBandsOverlay class.
        /// </summary>
        public BollingerBandsOverlay()
            : this(new Infragistics.Controls.Charts.BollingerBandsOverlay())
        {
        }

        /// <summary>
        /// Wraps an existing implementation; the public constructor calls this with a new one.
        /// </summary>
        internal BollingerBandsOverlay(Infragistics.Controls.Charts.BollingerBandsOverlay BollingerBandsOverlayImpl) : base(BollingerBandsOverlayImpl)
        {
            this._BollingerBandsOverlayImplementation = BollingerBandsOverlayImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Resets Period and Multiplier only. IgnoreFirst from FinancialOverlay keeps its value
            // unless FinancialOverlay.Reset is also called, because this method hides that one.
            this.ResetPeriod();
            this.ResetMultiplier();
        }

        #region Period
		[LocalizedDescription("BollingerBandsOverlay_Period_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int Period
        {
            get { return this._BollingerBandsOverlayImplementation.Period; }
            set { this._BollingerBandsOverlayImplementation.Period = value; }
        }
        /// <summary>
        /// Serializer for the Period property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializePeriod()
        {
            // Default period for this overlay is 14, so a value of 14 is not serialized. Keep this
            // equal to ResetPeriod.
            return (this.Period != 14);
        }

        /// <summary>
        /// Resets the Period to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetPeriod()
        {
            this.Period = 14;
        }
        #endregion //Period

        #region Multiplier
		[LocalizedDescription("BollingerBandsOverlay_Multiplier_Property")]
		[LocalizedCategory("LC_Behavior")]
        public double Multiplier
        {
            get { return this._BollingerBandsOverlayImplementation.Multiplier; }
            set { this._BollingerBandsOverlayImplementation.Multiplier = value; }
        }
        /// <summary>
        /// Serializer for the Multiplier property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeMultiplier()
        {
            // Compared exactly against 2.0, the same literal that ResetMultiplier writes. Any
            // other value, such as 2.5, is serialized.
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




        /// <summary>
        /// Determines the value of the GetSeriesValue.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="useInterpolation">The useInterpolation property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetSeriesValue</returns>
        public double GetSeriesValue(Point world, bool useInterpolation, bool skipUnknowns)
        {
            // World coordinates and both flags go to the implementation unchanged, and the result
            // is whatever it computes.
            return this._BollingerBandsOverlayImplementation.GetSeriesValue(world, useInterpolation, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetPreviousOrExactIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetPreviousOrExactIndex</returns>
        public int GetPreviousOrExactIndex(Point world, bool skipUnknowns)
        {
            // Forwarded as is; GetNextOrExactIndex below takes the same arguments and also
            // forwards them untouched.
            return this._BollingerBandsOverlayImplementation.GetPreviousOrExactIndex(world, skipUnknowns);
        }




        /// <summary>
        /// Determines the value of the GetNextOrExactIndex.
        /// </summary>
        /// <param name="world">The world property.</param>
        /// <param name="skipUnknowns">The skipUnknowns property.</param>
        /// <returns>The value of the GetNextOrExactIndex</returns>
        public int GetNextOrExactIndex(Point world, bool skipUnknowns)
        {
            return this._BollingerBandsOverlayImplementation.GetNextOrExactIndex(world, skipUnknowns);
        }
    }
}

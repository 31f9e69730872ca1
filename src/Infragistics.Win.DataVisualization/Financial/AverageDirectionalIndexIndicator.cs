using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A type of StrategyIndicator that computes the Average Directional Index (ADX).
    /// </summary>
    public class AverageDirectionalIndexIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Typed reference to the same implementation handed to the base constructor, kept so this
        /// class can reach ADX members without casting.
        /// </summary>
        private Infragistics.Controls.Charts.AverageDirectionalIndexIndicator _AverageDirectionalIndexIndicatorImplementation = null;

        internal Infragistics.Controls.Charts.AverageDirectionalIndexIndicator Implementation
        {
            get { return this._AverageDirectionalIndexIndicatorImplementation; }
        }

        /// <summary>
        /// Initializes a new instance of the AverageDirectionalIndexIndicator class.
        /// </summary>
        public AverageDirectionalIndexIndicator()
            : this(new Infragistics.Controls.Charts.AverageDirectionalIndexIndicator())
        {
        }

        /// <summary>
        /// Lets callers wrap an existing implementation; the public constructor routes through here
        /// with a fresh one.
        /// </summary>
        internal AverageDirectionalIndexIndicator(Infragistics.Controls.Charts.AverageDirectionalIndexIndicator AverageDirectionalIndexIndicatorImpl)
            : base(AverageDirectionalIndexIndicatorImpl)
        {
            this._AverageDirectionalIndexIndicatorImplementation = AverageDirectionalIndexIndicatorImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Only this type's Period is reset; the base type's members are not touched by this
            // call.
            this.ResetPeriod();
        }

        #region Period
		[LocalizedDescription("AverageDirectionalIndexIndicator_Period_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int Period
        {
            get { return this._AverageDirectionalIndexIndicatorImplementation.Period; }
            set { this._AverageDirectionalIndexIndicatorImplementation.Period = value; }
        }
        /// <summary>
        /// Serializer for the Period property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializePeriod()
        {
            // Must stay equal to the value in ResetPeriod, or a reset indicator would still be
            // written out by the designer.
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
    }
}

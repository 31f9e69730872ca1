using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A type of StrategyIndicator that computes the Average True Range (ATR).
    /// </summary>
    public class AverageTrueRangeIndicator : StrategyBasedIndicator
    {
        /// <summary>
        /// Same object that is passed to the base constructor, held with its concrete type so ATR
        /// members need no cast.
        /// </summary>
        private Infragistics.Controls.Charts.AverageTrueRangeIndicator _AverageTrueRangeIndicatorImplementation = null;

        internal Infragistics.Controls.Charts.AverageTrueRangeIndicator Implementation
        {
            get { return this._AverageTrueRangeIndicatorImplementation; }
        }

        /// <summary>
        /// Initializes a new instance of the AverageTrueRangeIndicator class.
        /// </summary>
        public AverageTrueRangeIndicator()
            : this(new Infragistics.Controls.Charts.AverageTrueRangeIndicator())
        {
        }

        /// <summary>
        /// Wraps a given implementation instead of creating one; the public constructor routes
        /// through here.
        /// </summary>
        internal AverageTrueRangeIndicator(Infragistics.Controls.Charts.AverageTrueRangeIndicator AverageTrueRangeIndicatorImpl)
            : base(AverageTrueRangeIndicatorImpl)
        {
            this._AverageTrueRangeIndicatorImplementation = AverageTrueRangeIndicatorImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            this.ResetPeriod();
        }

        #region Period
		[LocalizedDescription("AverageTrueRangeIndicator_Period_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int Period
        {
            get { return this._AverageTrueRangeIndicatorImplementation.Period; }
            set { this._AverageTrueRangeIndicatorImplementation.Period = value; }
        }
        /// <summary>
        /// Serializer for the Period property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializePeriod()
        {
            // 14 is the default, so a Period of 14 is skipped by the designer and any other value
            // is serialized. Keep this in step with ResetPeriod.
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

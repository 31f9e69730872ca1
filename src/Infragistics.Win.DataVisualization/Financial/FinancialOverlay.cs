using Infragistics.Controls.Charts;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// A type of financial series that is drawn as an overlay over the price data.
    /// </summary>
    public class FinancialOverlay : FinancialSeries
    {
        /// <summary>
        /// Concrete-typed reference to the implementation given to FinancialSeries; the members
        /// below forward to it.
        /// </summary>
        private Infragistics.Controls.Charts.FinancialOverlay _FinancialOverlayImplementation = null;

        internal Infragistics.Controls.Charts.FinancialOverlay Implementation
        {
            get { return this._FinancialOverlayImplementation; }
        }

        /// <summary>
        /// The only constructor is internal, so code outside this assembly gets overlays only
        /// through derived types such as BollingerBandsOverlay.
        /// </summary>
        internal  FinancialOverlay(Infragistics.Controls.Charts.FinancialOverlay FinancialOverlayImpl) : base(FinancialOverlayImpl)
        {
            this._FinancialOverlayImplementation = FinancialOverlayImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Resets only IgnoreFirst. Derived overlays hide this method with their own Reset.
            this.ResetIgnoreFirst();
        }

        #region IgnoreFirst
		[LocalizedDescription("FinancialOverlay_IgnoreFirst_Property")]
		[LocalizedCategory("LC_Behavior")]
        public int IgnoreFirst
        {
            get { return this._FinancialOverlayImplementation.IgnoreFirst; }
            set { this._FinancialOverlayImplementation.IgnoreFirst = value; }
        }
        /// <summary>
        /// Serializer for the IgnoreFirst property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeIgnoreFirst()
        {
            // Zero is the default and must match ResetIgnoreFirst.
            return (this.IgnoreFirst != 0);
        }

        /// <summary>
        /// Resets the IgnoreFirst to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetIgnoreFirst()
        {
            this.IgnoreFirst = 0;
        }
        #endregion //IgnoreFirst




        /// <summary>
        /// Determines the value of the ScrollIntoView.
        /// </summary>
        /// <param name="item">The item property.</param>
        /// <returns>The value of the ScrollIntoView</returns>
        public bool ScrollIntoView(Object item)
        {
            return this._FinancialOverlayImplementation.ScrollIntoView(item);
        }
    }
}

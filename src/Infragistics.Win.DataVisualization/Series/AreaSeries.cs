using Infragistics.Controls.Charts;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Design;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a series of geometries that represent an area over values
    /// </summary>
    public class AreaSeries : HorizontalAnchoredCategorySeries
    {
        /// <summary>
        /// Same implementation passed to the base, held with its concrete type for
        /// UnknownValuePlotting.
        /// </summary>
        private Infragistics.Controls.Charts.AreaSeries _AreaSeriesImplementation = null;

        internal Infragistics.Controls.Charts.AreaSeries Implementation
        {
            get { return this._AreaSeriesImplementation; }
        }

        /// <summary>
        /// Initializes a new instance of the AreaSeries class.
        /// </summary>
        public AreaSeries()
            : this(new Infragistics.Controls.Charts.AreaSeries())
        {
        }

        /// <summary>
        /// Wraps an existing implementation; the public constructor supplies a new one.
        /// </summary>
        internal  AreaSeries(Infragistics.Controls.Charts.AreaSeries AreaSeriesImpl) : base(AreaSeriesImpl)
        {
            this._AreaSeriesImplementation = AreaSeriesImpl;
        }

        /// <summary>
        /// Resets all writable properties of this type back to their default values.
        /// </summary>
        public void Reset()
        {
            // Only UnknownValuePlotting is reset; members of HorizontalAnchoredCategorySeries are
            // left as they are.
            this.ResetUnknownValuePlotting();
        }

        #region UnknownValuePlotting
		[LocalizedDescription("AreaSeries_UnknownValuePlotting_Property")]
		[LocalizedCategory("LC_Behavior")]
        public UnknownValuePlotting UnknownValuePlotting
        {
            get { return this._AreaSeriesImplementation.UnknownValuePlotting; }
            set { this._AreaSeriesImplementation.UnknownValuePlotting = value; }
        }
        /// <summary>
        /// Serializer for the UnknownValuePlotting property.
        /// </summary>
        /// <returns></returns>
        protected bool ShouldSerializeUnknownValuePlotting()
        {
            // DontPlot is the default, so any other setting is serialized. Must match
            // ResetUnknownValuePlotting.
            return (this.UnknownValuePlotting != UnknownValuePlotting.DontPlot);
        }

        /// <summary>
        /// Resets the UnknownValuePlotting to its default value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public void ResetUnknownValuePlotting()
        {
            this.UnknownValuePlotting = UnknownValuePlotting.DontPlot;
        }
        #endregion //UnknownValuePlotting
    }
}

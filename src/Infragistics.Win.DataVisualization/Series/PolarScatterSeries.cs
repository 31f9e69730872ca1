using System.Windows;
using Infragistics;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a discrete set of data points of a chart. A binding to grid value(s) is required in order for this series to display series of the specific chart type.
    /// </summary>
    public class PolarScatterSeries : PolarBase
    {

        #region Members

        /// <summary>
        /// The chart object behind this series. It is the same instance PolarBase was given, so the
        /// typed field and the base class see the same state.
        /// </summary>
        internal Controls.Charts.PolarScatterSeries _PolarScatterSeriesImplementation;
        internal Controls.Charts.PolarScatterSeries Implementation
        {
            get
            {

                return this._PolarScatterSeriesImplementation;
            }
        }


        #endregion //Members

        #region Constructor
        /// <summary>
        /// Creates a new instance of the PolarScatterSeries class.
        /// </summary>
        public PolarScatterSeries()
            : this(new Controls.Charts.PolarScatterSeries())
        {
        }
		
        /// <summary>
        /// The public constructor passes in a newly created implementation. It reaches the base
        /// before it is stored here, so both refer to one object.
        /// </summary>
        internal PolarScatterSeries(Controls.Charts.PolarScatterSeries PolarScatterSeriesImpl) : base(PolarScatterSeriesImpl)
        {
            this._PolarScatterSeriesImplementation = PolarScatterSeriesImpl;
        }

        #endregion //Constructor
		#region Methods

		#region Public Methods

		#region Reset
		/// <summary>
        /// Resets all properties of the PolarScatterSeries class to their default values.
        /// </summary>
        public void Reset()
        {
            
        }

        #endregion //Reset

        #endregion // Public Methods

        #endregion // Methods
    }
}

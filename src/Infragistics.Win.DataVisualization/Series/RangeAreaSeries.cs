using System.Windows;
using Infragistics;

namespace Infragistics.Win.DataVisualization
{
    /// <summary>
    /// Represents a series that plots a high and low value for each data point in the data source.
    /// </summary>
    public class RangeAreaSeries : HorizontalRangeCategorySeries
    {
        #region Members

        /// <summary>
        /// The chart object behind this series. It is the same instance
        /// HorizontalRangeCategorySeries was given, so the typed field and the base class see the
        /// same state.
        /// </summary>
        internal Controls.Charts.RangeAreaSeries _RangeAreaSeriesImplementation;
        internal Controls.Charts.RangeAreaSeries Implementation
        {
            get
            {

                return this._RangeAreaSeriesImplementation;
            }
        }
        #endregion //Members

        #region Constructor
        /// <summary>
        /// Creates a new instance of the RangeAreaSeries class.
        /// </summary>
        public RangeAreaSeries()
            : this(new Controls.Charts.RangeAreaSeries())
        {
        }

        /// <summary>
        /// The public constructor passes in a newly created implementation. It reaches the base
        /// before it is stored here, so both refer to one object.
        /// </summary>
        internal RangeAreaSeries(Controls.Charts.RangeAreaSeries RangeAreaSeriesImpl) : base(RangeAreaSeriesImpl)
        {
            this._RangeAreaSeriesImplementation = RangeAreaSeriesImpl;
        }


        #endregion //Constructor

        #region Methods

        #region Public Methods

        #region Reset
        /// <summary>
        /// Resets all properties of the RangeAreaSeries class to their default values.
        /// </summary>
        public void Reset()
        {
        }

        #endregion //Reset

        #endregion // Public Methods

        #endregion // Methods
    }
}
